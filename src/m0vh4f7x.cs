/// <summary>
/// Keeps all of v30ya258's data and changes only identifying scalars, two flags and the
/// description. No call follows the base constructor.
/// </summary>
public class m0vh4f7x : v30ya258
{
    public m0vh4f7x()
    {
        this.w9o5ef07 = true;
        this.w644g5m0 = "MystereIVA_IL";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.ISRAEL;
        this.pec09tgt = 1956;
        this.uw0oe8z6 = 1975;
        this.b14l5e81 = 2;
        this.tu82j2rp = true;
        this.zata875b = "The Mystère IVA is a French transonic fighter-bomber exported to Israel.";
    }
}
