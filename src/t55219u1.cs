/*
 * Extends e6y0p462 by editing its arrays after they are built. The second count becomes 2, giving
 * {2, 2}; four positions replace the three; g5yjt8xa is nulled; and l48z7j1a runs last.
 */
using System;

public class t55219u1 : e6y0p462
{
    public t55219u1()
    {
        this.w644g5m0 = "MirageF1C_76";
        this.pec09tgt = 1976;
        this.uw0oe8z6 = 1979;
        this.b14l5e81 = 2;
        this.yl51ks39 = true;
        this.r976kzbt = "MirageF1C_76";
        this.o420678x[1] = 2;
        
        // The four positions match the 2 + 2 counts, and the inner pair mirrors at x = ±2.064.
        this.i2trl4yd = new ValleRa.Math.Vector3D[4];
        this.i2trl4yd[0] = new ValleRa.Math.Vector3D(-4.425, -2.386, 0.031);
        this.i2trl4yd[1] = new ValleRa.Math.Vector3D(4.425, -2.386, 0.031);
        this.i2trl4yd[2] = new ValleRa.Math.Vector3D(-2.064, -0.366, -0.35);
        this.i2trl4yd[3] = new ValleRa.Math.Vector3D(2.064, -0.366, -0.35);
        this.g5yjt8xa = null;
        
        this.j852qetk = "Cyrano IV-2";
        this.oub5v74f = 38850;
        this.qn916v55 = 1;
        this.yu79l45l = 2;
        this.l48z7j1a();
    }
}
