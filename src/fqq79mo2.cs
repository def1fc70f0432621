/*
 * Reuses the eymu5r39 configuration under new names and country. After the base constructor has
 * built its tables, it cuts the name, count, position and angle arrays to one entry each, then
 * calls l48z7j1a.
 */
using System;

public class fqq79mo2 : eymu5r39
{
    public fqq79mo2()
    {
        this.w9o5ef07 = true;
        this.w644g5m0 = "Mirage5DE";
        this.wnm1rm5c = "Mirage 5DE";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.LIBYA;
        this.pec09tgt = 1971;
        this.uw0oe8z6 = 1973;
        this.b14l5e81 = 2;
        this.zata875b = "The Mirage 5DE is a version of Mirage IIIE for Libya.";
        
        this.nca458y5 = new string[] {"R530"};
        this.o420678x = new int[] {1};
        this.i2trl4yd = new ValleRa.Math.Vector3D[1];
        this.i2trl4yd[0] = new ValleRa.Math.Vector3D(0, -0.97, -1.1);
        this.g5yjt8xa = new ValleRa.Math.Angles3D[1];
        this.g5yjt8xa[0] = new ValleRa.Math.Angles3D(0, -3, 0);
        this.l48z7j1a();
    }
}
