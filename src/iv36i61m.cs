/// <summary>
/// Extends eol0e406 by renaming the variant, replacing the second name of the inherited nca458y5
/// array in place and setting qn916v55 before calling l48z7j1a.
/// </summary>
public class iv36i61m : eol0e406
{
    public iv36i61m()
    {
        this.w644g5m0 = "MirageF1E";
        this.wnm1rm5c = "Mirage F1E";
        this.pec09tgt = 1977;
        this.uw0oe8z6 = 1985;
        this.b14l5e81 = 2;
        this.yl51ks39 = false;

        this.nca458y5[1] = "S530F";
        this.j852qetk = "Cyrano IVM";
        this.oub5v74f = 40700;
        this.qn916v55 = 1;
        this.yu79l45l = 2;
        this.l48z7j1a();
    }
}
