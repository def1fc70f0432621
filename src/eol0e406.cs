/// <summary>
/// Derives from t55219u1, replaces several inherited scalars and the r976kzbt string, and calls
/// l48z7j1a once the base chain has run.
/// </summary>
public class eol0e406 : t55219u1
{
    public eol0e406()
    {
        this.w644g5m0 = "MirageF1C_77";
        this.pec09tgt = 1977;
        this.uw0oe8z6 = 1979;
        this.b14l5e81 = 2;
        this.yl51ks39 = true;
        this.r976kzbt = "MirageF1C_77";
        this.he5pui85 = 0.9;
        this.yu79l45l = 2;
        this.l48z7j1a();
    }
}
