/*
 * Upgrades eymu5r39 in place with a two-name nca458y5, new values for the first two positions and
 * angles, and ebl7eigx set, then calls l48z7j1a.
 */
using System;

public class ork0j8d7 : eymu5r39
{
    public ork0j8d7()
    {
        this.w9o5ef07 = true;
        this.w644g5m0 = "Mirage3E_75";
        this.pec09tgt = 1975;
        this.uw0oe8z6 = 1985;
        this.b14l5e81 = 1;
        this.q41brd93 = true;
        this.yl51ks39 = true;
        this.zata875b = "The Mirage IIIE in 1975 is upgraded with Matra Magic missile.";
        
        this.nca458y5 = new string[] {"R550", "R530"};
        // Only entries 0 and 1 change. Entry 2 of both arrays keeps the eymu5r39 values, and
        // o420678x stays {2, 1}.
        this.i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.38, -2.28, -0.85);
        this.i2trl4yd[1] = new ValleRa.Math.Vector3D(3.38, -2.28, -0.85);
        this.g5yjt8xa[0] = new ValleRa.Math.Angles3D(0, -2, 60);
        this.g5yjt8xa[1] = new ValleRa.Math.Angles3D(0, -2, -60);
        this.ebl7eigx = 100;
        this.l48z7j1a();
    }
}
