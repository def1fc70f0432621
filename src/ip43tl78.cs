/*
 * Starts from the fully built eymu5r39 state, changes names, country and several scalars, trims
 * the four arrays to one entry, sets yu79l45l to 0 and calls l48z7j1a.
 */
using System;

public class ip43tl78 : eymu5r39
{
    public ip43tl78()
    {
        this.w9o5ef07 = true;
        this.w644g5m0 = "Mirage3EL";
        this.wnm1rm5c = "Mirage IIIEL";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.LEBANON;
        this.pec09tgt = 1968;
        this.uw0oe8z6 = 1978;
        this.b14l5e81 = 1;
        this.zata875b = "The Mirage IIIEL is a version of Mirage III for Lebanon.";
        // These writes happen after eymu5r39 has already run s26cx4f4, the Set calls and z97v5tp2.
        // l48z7j1a is the only call made after them.
        this.u6gg61o8 = 6949d;
        this.eis4v7kn = 2338.4;
        this.k476psbn = 55365.5;
        this.a7bc92r2 = 6482.7;
        this.z9h739y0 = 61959.4;
        this.cewt4ou1 = 990.0;
        this.nca458y5 = new string[] {"R530"};
        this.o420678x = new int[] {1};
        this.i2trl4yd = new ValleRa.Math.Vector3D[1];
        this.i2trl4yd[0] = new ValleRa.Math.Vector3D(0, -0.97, -1.1);
        this.g5yjt8xa = new ValleRa.Math.Angles3D[1];
        this.g5yjt8xa[0] = new ValleRa.Math.Angles3D(0, -3, 0);
        this.yu79l45l = 0;
        this.l48z7j1a();
    }
}
