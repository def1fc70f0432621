/// <summary>
/// Takes the r83t54vd configuration under new names and country, then sets nca458y5, o420678x,
/// i2trl4yd and g5yjt8xa to null before l48z7j1a. t1476ma0, nouh0rv0, t8v54ea1 and the tables stay
/// as the base built them.
/// </summary>
public class kq0lr833 : r83t54vd
{
    public kq0lr833()
    {
        this.w9o5ef07 = true;
        this.w644g5m0 = "Mirage5D";
        this.wnm1rm5c = "Mirage 5D";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.LIBYA;
        this.pec09tgt = 1971;
        this.uw0oe8z6 = 1973;
        this.b14l5e81 = 2;
        this.q41brd93 = true;
        this.zata875b = "The Mirage 5D is a version of the ground-attack Mirage 5 for Libya.";
        
        this.nca458y5 = null;
        this.o420678x = null;
        this.i2trl4yd = null;
        this.g5yjt8xa = null;
        this.l48z7j1a();
    }
}
