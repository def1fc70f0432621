/// <summary>
/// Derives from r83t54vd and changes names, country, flags and hj4820gu. It replaces the only name
/// in the inherited one-entry nca458y5 array in place, zeroes yu79l45l and calls l48z7j1a.
/// </summary>
public class js5mj9tm : r83t54vd
{
    public js5mj9tm()
    {
        this.w9o5ef07 = true;
        this.w644g5m0 = "Nesher";
        this.wnm1rm5c = "Nesher";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.ISRAEL;
        this.pec09tgt = 1971;
        this.uw0oe8z6 = 1981;
        this.b14l5e81 = 3;
        this.q41brd93 = false;
        this.hj4820gu = "loading_nesher";
        this.zata875b = "The Nesher (Eagle) is a copy of Mirage 5 built in Israel after the French embargo.";
        
        this.nca458y5[0] = "Shafrir2";
        this.yu79l45l = 0;
        this.l48z7j1a();
    }
}
