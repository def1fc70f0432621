/// <summary>
/// Renames and re-flags the iv36i61m chain, writing after the inherited l48z7j1a calls have run.
/// The int overload runs the parameterless constructor first, then stores its argument in c29za9hj.
/// </summary>
public class qd6d55s1 : iv36i61m
{
    public qd6d55s1()
    {
        this.w9o5ef07 = false;
        this.w644g5m0 = "MirageF1ED";
        this.wnm1rm5c = "Mirage F1ED";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.LIBYA;
        this.pec09tgt = 1979;
        this.uw0oe8z6 = 2011;
        this.b14l5e81 = 1;
        this.tu82j2rp = true;
        this.r976kzbt = "MirageF1ED";
        this.zata875b = "The Mirage F1ED is a version of the multi-role Mirage F1E for Libya.";
    }
    public qd6d55s1(int r2r173lg) : this()
    {
        this.w9o5ef07 = false;
        this.c29za9hj = r2r173lg;
    }
}
