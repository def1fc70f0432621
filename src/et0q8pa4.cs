/// <summary>
/// Relabels the ork0j8d7 configuration with new names, country and flag values. It keeps every
/// inherited array and table and makes no l48z7j1a call of its own.
/// </summary>
public class et0q8pa4 : ork0j8d7
{
    public et0q8pa4()
    {
        this.w9o5ef07 = true;
        this.w644g5m0 = "Mirage5SDE";
        this.wnm1rm5c = "Mirage 5SDE";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.EGYPT;
        this.pec09tgt = 1975;
        this.uw0oe8z6 = 2010;
        this.b14l5e81 = 2;
        this.q41brd93 = false;
        this.yl51ks39 = false;
        this.zata875b = "The Mirage 5SDE is a version of Mirage IIIE for Egypt with Matra Magic missiles.";
    }
}
