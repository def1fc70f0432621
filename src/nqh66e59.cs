/*
 * Reworks r83t54vd: it sets new names and country, a one-name nca458y5, and new positions and
 * angles in the two-entry arrays the base created, then calls l48z7j1a.
 */
using System;

public class nqh66e59 : r83t54vd
{
    public nqh66e59()
    {
        this.w9o5ef07 = true;
        this.w644g5m0 = "Mirage5E2";
        this.wnm1rm5c = "Mirage 5E2";
        this.t88om52o = ValleRa.k3xs0is5.vw7djewh.EGYPT;
        this.pec09tgt = 1975;
        this.uw0oe8z6 = 1999;
        this.b14l5e81 = 1;
        this.q41brd93 = true;
        this.zata875b = "The Mirage 5E2 is a version of the ground-attack Mirage 5 for Egypt with Matra Magic missiles.";
        
        this.nca458y5 = new string[] {"R550"};
        this.i2trl4yd[0] = new ValleRa.Math.Vector3D(-3.38, -2.28, -0.85);
        this.i2trl4yd[1] = new ValleRa.Math.Vector3D(3.38, -2.28, -0.85);
        // The two angle sets differ only in the sign of their third component, ±60, matching the
        // ±3.38 x mirror of the positions.
        this.g5yjt8xa[0] = new ValleRa.Math.Angles3D(0, -2, 60);
        this.g5yjt8xa[1] = new ValleRa.Math.Angles3D(0, -2, -60);
        this.l48z7j1a();
    }
}
