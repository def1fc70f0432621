/*
 * Builds a family of aircraft-variant classes whose constructors only assign inherited fields from
 * fixed numbers, strings, vectors and lookup tables, then hand off to base methods. Three classes,
 * yfi4289b, mvf7m5iy and dtov732m, each build a full parameter set on liqp5wia and finish with
 * s26cx4f4, am6xis38, five table calls and z97v5tp2, in that order. The remaining classes derive
 * from those three or from other bases, let the base constructor run first, overwrite a few
 * fields, and end with l48z7j1a so that it reads the overridden values. The int-taking
 * constructors chain to the parameterless one and set c29za9hj only afterwards.
 */
using System;
using ValleRa.IO;
using ValleRa.Math;
using ValleRa;

/// <summary>
/// The i4pdht6h constructor runs first, then these assignments replace its values, and l48z7j1a
/// runs last so it reads them.
/// </summary>
public class twj3z599:i4pdht6h
{
	public twj3z599():base() // F-16A_EG
	{
		this.w9o5ef07=true;
		this.w644g5m0="F-16A_EG";
		this.t88om52o=ValleRa.k3xs0is5.vw7djewh.EGYPT;
		this.pec09tgt=1982;
		this.uw0oe8z6=2020;
		this.b14l5e81=3;

		this.q41brd93=false;
		this.yl51ks39=false;
		this.tu82j2rp=true;
		this.zata875b="The F-16A is exported to Egypt under the 'Peace Vector I' program.";

		// Writes into the array the base already holds instead of replacing it, so the base must
		// leave nca458y5 with at least one element; any later entries keep their base values.
		this.nca458y5[0]="AIM-9P-3";

		this.q02p6x0n=0;
		this.l27mlo9y=false;
		this.h7w8kc5l=0;

		// Must stay after every assignment above, or it would read the base values instead of
		// these.
		this.l48z7j1a();
	}
}



/// <summary>
/// Follows the same pattern as twj3z599 on df356j18, but it leaves nca458y5 untouched and sets
/// wnm1rm5c explicitly.
/// </summary>
public class a7k5dd59:df356j18
{
	public a7k5dd59():base() // F-16A_Netz
	{
		this.w9o5ef07=true;
		this.w644g5m0="F-16A_Netz";
		this.wnm1rm5c="F-16A Netz";
		this.t88om52o=ValleRa.k3xs0is5.vw7djewh.ISRAEL;
		this.pec09tgt=1980;
		this.uw0oe8z6=2020;
		this.b14l5e81=4;

		this.zata875b="The F-16A Netz (Hawk) is exported to Israel under the 'Peace Marble I' program.";

		this.q02p6x0n=60;
		this.l27mlo9y=false;
		this.h7w8kc5l=0;

		this.l48z7j1a();
	}
}



/// <summary>
/// Full parameter set on liqp5wia, with no explicit base() call; C# still runs the parameterless
/// liqp5wia constructor before this body. mvf7m5iy and dtov732m repeat this body with a few numbers
/// changed rather than deriving from it, so an edit here does not reach them.
/// </summary>
public class yfi4289b:ValleRa.liqp5wia
{
	public yfi4289b() // F-16C_87
	{
		this.w644g5m0="F-16C_87";
		this.wnm1rm5c="F-16C Fighting Falcon";

		this.t88om52o=ValleRa.k3xs0is5.vw7djewh.USAF;
		this.pec09tgt=1987;
		this.uw0oe8z6=1990;
		this.b14l5e81=4;
		this.yl51ks39=true;
		this.vcechw35=true;

		this.g605l1zr=12;
		this.he5pui85=1;
		this.z30qcb1s=1.5;
		this.dlv52w2o=0.5;

		this.sy6vzg0w=10;
		this.l5oxt2u5=10;
		this.u08123kp=240;
		this.ro31v71p=true;
		this.cewt4ou1=3039;
		this.d20sgjj3=0.73; 		 
		this.iy42w682=21;
		this.kz1s43f5=4; 

		this.c54v95fv=8.2;		//  Pitch (nose up) - units: rad/s
		this.u6gg61o8=8143.5;	//  Roll / aileron / stick - units: Newtons
		this.eis4v7kn=3247.8;	//  Rudder
		this.k476psbn=66271.6;	//  Lift
		this.a7bc92r2=11275.5;	//  Parasitic drag
		this.z9h739y0=74923.3;			//  Induced drag
		this.v0841a62=27.87;			//  Wing surface area
		this.z7q8kjgf=9.14;				//  Wing span
		this.fe1c96fk=3.45;				//  Wing span efficiency factor
		this.bx3qi928=9;				//  Wing taper ratio
		this.vib415n6=401.5;	//  Wing sweep angle at the leading edge
		this.hgm65956=2.023;		//  CL/CD (max)
		this.bz3hv6ow=0.98;				//  Oswald efficiency, e
	
		this.x5rg5839=17617;	//  Stall boundary, start
		this.uti9697r=17678.4;	//  Stall boundary, finish
		this.ec747z2c=0.0145;			//  C2 (finish)
		this.q79928iu=4.5435;
		this.r0woeqkg=0.0159;	//  C3i, start
		this.o6zflzr3=-20.6512;	//  C3o, finish
		this.xw1dte8r=-1.9743;			//  C4
		this.b23w402q=-0.7956;		//  C5
		this.p8219wey=-0.0995;		//  C6
		this.n23cp5l8=-0.2719;			//  C7
		this.qq373n7n=0.0722;	//  C8
		this.pnh5m62g=0.1344;		//  C9
		this.u6414h5l=0.0163;	//	C10 (start)
		this.mw08l9bb=-1.5876;	//	C10 (finish)
		this.f14vv8c9=0.794;			//  C11
		this.w18mf0k5=0.1;					//  C12

		// Must be assigned before angleTable further down, which reads it; moved below that table,
		// the table would use whatever value the base left here.
		this.cl3v62d3=29.65;
		this.r4im22i9=350;	//kts
		this.lk2762l7=231.6;	//rad/s
		this.sod85zl8=3;		//seconds


		// Holds 22 entries, the same count as the literal arrays later passed to dohq5x42 and
		// bl7i5f38. The values match in all three full classes, but each class keeps its own
		// literal copy.
		double[] machFactors={1,1,1,1,1,1,0.987,0.994,1,1,3.335,1.555,3.439,3.455,3.371,3.273,3.178,3.087,3.01,2.939,2.878,2.82};
		this.j9164xrl=true;
		// Scale applied to the xFactors table at the end of the constructor, so it has to be set
		// before that call.
		this.ca0k58i7=128927.3;
		this.q47x15ar=76309.2;
		// Holds 32 entries, falling steadily from 1 and ending in 0, unlike the 22-entry tables;
		// it goes in unscaled.
		double[] altitudeFactors={1,0.94,0.883,0.829,0.777,0.727,0.68,0.636,0.593,0.553,0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.3,0.277,0.25,0.227,0.206,0.187,0.17,0.155,0.14,0.128,0.116,0.105,0.096,0.087,0};
		// Holds 23 entries: 22 ratios starting at 1 plus a trailing 0. They become absolute values
		// only after the multiplication by ca0k58i7.
		double[] xFactors={1,0.98,0.98,0.99,1.02,1.071,1.131,1.212,1.323,1.444,1.596,1.768,1.97,2.192,2.424,2.505,2.616,2.727,2.848,2.99,3.131,3.293,0};
		double[] zFactors={1,0.974,0.957,0.965,0.983,1.017,1.07,1.139,1.226,1.176,0.898,1.007,1.138,1.289,1.44,1.466,1.492,1.518,1.55,1.586,1.622,1.659,0};


		// One name, with a count of 6 in o420678x, matching the six positions and six angles
		// below; entries at the same index in i2trl4yd and g5yjt8xa belong together.
		this.nca458y5=new string[]{"AIM-9M"};
		this.o420678x=new int[]{6};
		this.i2trl4yd=new Vector3D[6];
		// Entries come in mirrored pairs: each even index has negative x and the next odd index is
		// the same point with positive x.
		this.i2trl4yd[0]=new Vector3D(-3.9,-1.1,-0.49);
		this.i2trl4yd[1]=new Vector3D( 3.9,-1.1,-0.49);
		this.i2trl4yd[2]=new Vector3D(-3.03,-0.72,-0.5);
		this.i2trl4yd[3]=new Vector3D( 3.03,-0.72,-0.5);
		this.i2trl4yd[4]=new Vector3D(-4.83,-1.31,-0.08);
		this.i2trl4yd[5]=new Vector3D( 4.83,-1.31,-0.08);
		// The four inner positions share (0,-3,0), while the outermost pair at ±4.83 gets third
		// components of 90 and -90, one per side.
		this.g5yjt8xa=new Angles3D[6];
		this.g5yjt8xa[0]=new Angles3D(0,-3,0);
		this.g5yjt8xa[1]=new Angles3D(0,-3,0);
		this.g5yjt8xa[2]=new Angles3D(0,-3,0);
		this.g5yjt8xa[3]=new Angles3D(0,-3,0);
		this.g5yjt8xa[4]=new Angles3D(0,-2.5,90);
		this.g5yjt8xa[5]=new Angles3D(0,-2.5,-90);

		this.t1476ma0=new string[]{"20MM_M61A1"};
		this.nouh0rv0=new int[]{1};
		this.t8v54ea1=new Vector3D[1];
		this.t8v54ea1[0]=new Vector3D(-0.74,2.87,0.17);

		this.thm4500b=515;	//m/s
		this.j852qetk="APG-68";
		this.oub5v74f=63894;	//m
		this.qn916v55=2;
		this.yu79l45l=2;
		this.q02p6x0n=60;	//Calibration value
		this.l27mlo9y=true;
		this.h7w8kc5l=298.9;
		this.mbzkzt8b=1.2;
		this.qc22upk8=6;
		this.qf3b757h=new Vector3D(0.92,-3.91,-0.16);	//Freon tank position
		this.dc1rb396=new Vector3D(2.59,0,-9.66);	//Left wing fuel tank position
		this.w60y2h0w=true;

		// With cl3v62d3 = 29.65, the rows are {10,0} and {27.65,1}.
		double[,] angleTable={{10,0},{this.cl3v62d3-2,1}};
		this.sj6829k7=new TablePair(angleTable,false);
		// Math.PI/180 is the degrees-to-radians factor; applied to 10 and 27.65, it gives about
		// 0.1745 and 0.4826.
		this.sj6829k7.MultiplyScale(Math.PI/180);
		this.cez2326i=2.0;					//Chaff amount

		this.w3p02u07=new Vector3D(4.57,-2.652,-0.05);	//B61 bomb
		this.r5urwj9y=new Vector3D[1];
		this.r5urwj9y[0]=new Vector3D(0.0,-6.1,0.0);

		// Runs after every scalar field and array above is assigned, and before any table below is
		// filled.
		this.s26cx4f4();

		// Receives the local machFactors array, while the other tables take their data through
		// their own Set calls.
		this.am6xis38(machFactors);
		this.dohq5x42.Set(0.1,0,			new double[]{1,1,1,1,1,1,0.99,0.967,0.94,0.94,0.775,0.753,0.753,0.753,0.753,0.753,0.753,0.753,0.753,0.753,0.753,0.753},false);
		this.bl7i5f38.Set(0.1,0,			new double[]{1.178,1.167,1.134,1.078,1,0.99,0.982,0.964,0.956,0.966,0.825,0.742,0.676,0.619,0.57,0.534,0.503,0.477,0.464,0.442,0.433,0.424},false);
		this.u44n9482.Set(609.6, 0, altitudeFactors, false);
		this.m67fu56b.Set(0.1, 0, xFactors, false);
		// Must follow Set, because the entries it scales are the ones Set just stored. For
		// example, the entry 1.596 becomes 1.596 × 128927.3 ≈ 205768, and the leading 1 becomes
		// ca0k58i7 itself.
		this.m67fu56b.MultiplyValues(this.ca0k58i7);	// X coeffs.
		this.r7y7k55s.Set(0.1, 0, zFactors, false);
		// Applies the same scaling with q47x15ar; for example, 0.898 × 76309.2 ≈ 68526.
		this.r7y7k55s.MultiplyValues(this.q47x15ar);	// Z coeffs.

		this.zs6kv04g=-1;
		// This is the last call, so it works from fully built tables and fields.
		this.z97v5tp2();
	}
}


/// <summary>
/// Copies the yfi4289b setup with lower force figures, smaller ca0k58i7 and q47x15ar, and jw584oeu
/// set. It shares no code with yfi4289b, so the two must be edited separately.
/// </summary>
public class mvf7m5iy:ValleRa.liqp5wia
{
	public mvf7m5iy()	// F-16C_87_b32
	{
		this.w9o5ef07=false;
		this.w644g5m0="F-16C_87_b32";
		this.wnm1rm5c="F-16C Fighting Falcon";

		this.t88om52o=ValleRa.k3xs0is5.vw7djewh.USAF;
		this.pec09tgt=1987;
		this.uw0oe8z6=1990;
		this.b14l5e81=4;
		this.yl51ks39=true;
		this.vcechw35=true;
		this.jw584oeu=true;

		this.g605l1zr=12;
		this.he5pui85=1;
		this.z30qcb1s=1.5;
		this.dlv52w2o=0.5;

		this.sy6vzg0w=10;
		this.l5oxt2u5=10;
		this.u08123kp=240;
		this.ro31v71p=true;
		this.cewt4ou1=3039;
		this.d20sgjj3=0.73; 		 
		this.iy42w682=21;
		this.kz1s43f5=4; 

		this.c54v95fv=8.2;			//  Pitch (nose up) - units: rad/s
		// u6gg61o8, k476psbn, a7bc92r2 and z9h739y0 are each about 0.951 of the yfi4289b figures
		// (for example, 63041.8 / 66271.6 ≈ 0.951), so their ratios to each other are unchanged.
		this.u6gg61o8=7746.6;		//  Roll / aileron / stick - units: Newtons
		this.eis4v7kn=3247.8;		//  Rudder
		this.k476psbn=63041.8;		//  Lift
		this.a7bc92r2=10725.9;		//  Parasitic drag
		this.z9h739y0=71271.8;		//  Induced drag
		this.v0841a62=27.87;		//  Wing surface area
		this.z7q8kjgf=9.14;			//  Wing span
		this.fe1c96fk=3.45;			//  Wing span efficiency factor
		this.bx3qi928=9;			//  Wing taper ratio
		this.vib415n6=401.5;	//  Wing sweep angle at the leading edge
		this.hgm65956=2.023;	//  CL/CD (max)
		this.bz3hv6ow=0.98;			//  Oswald efficiency, e

		this.x5rg5839=17617;	//  Stall boundary, start
		// At 17068.8 this is lower than the 17678.4 in yfi4289b, while x5rg5839 keeps 17617, so
		// here the finish value sits below the start value.
		this.uti9697r=17068.8;	//  Stall boundary, finish
		this.ec747z2c=0.0157;			//  C2 (finish)
		this.q79928iu=4.5435;
		this.r0woeqkg=0.0159;	//  C3i, start
		this.o6zflzr3=-19.6677;	//  C3o, finish
		this.xw1dte8r=-1.9743;			//  C4
		this.b23w402q=-0.7956;		//  C5
		this.p8219wey=-0.0995;		//  C6
		this.n23cp5l8=-0.2719;			//  C7
		this.qq373n7n=0.0722;	//  C8
		this.pnh5m62g=0.1344;		//  C9
		this.u6414h5l=0.0163;	//	C10 (start)
		this.mw08l9bb=-1.5530;	//	C10 (finish)
		this.f14vv8c9=0.794;		//  C11
		this.w18mf0k5=0.1;				//  C12

		this.cl3v62d3=29.65;
		this.r4im22i9=350;	//kts
		this.lk2762l7=231.6;	//rad/s
		this.sod85zl8=3;		//seconds


		double[] machFactors={1,1,1,1,1,1,0.987,0.994,1,1,3.335,1.555,3.439,3.455,3.371,3.273,3.178,3.087,3.01,2.939,2.878,2.82};
		this.j9164xrl=true;
		// These are about 0.820 and 0.851 of the yfi4289b values, and the same xFactors and
		// zFactors tables are scaled by them.
		this.ca0k58i7=105734.2;
		this.q47x15ar=64899.6;
		double[] altitudeFactors={1,0.94,0.883,0.829,0.777,0.727,0.68,0.636,0.593,0.553,0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.3,0.277,0.25,0.227,0.206,0.187,0.17,0.155,0.14,0.128,0.116,0.105,0.096,0.087,0};
		double[] xFactors={1,0.98,0.98,0.99,1.02,1.071,1.131,1.212,1.323,1.444,1.596,1.768,1.97,2.192,2.424,2.505,2.616,2.727,2.848,2.99,3.131,3.293,0};
		double[] zFactors={1,0.974,0.957,0.965,0.983,1.017,1.070,1.139,1.226,1.176,0.898,1.007,1.138,1.289,1.440,1.466,1.492,1.518,1.550,1.586,1.622,1.659,0};


		this.nca458y5=new string[]{"AIM-9M"};
		this.o420678x=new int[]{6};
		this.i2trl4yd=new Vector3D[6];
		this.i2trl4yd[0]=new Vector3D(-3.9,-1.1,-0.49);
		this.i2trl4yd[1]=new Vector3D( 3.9,-1.1,-0.49);
		this.i2trl4yd[2]=new Vector3D(-3.03,-0.72,-0.5);
		this.i2trl4yd[3]=new Vector3D( 3.03,-0.72,-0.5);
		this.i2trl4yd[4]=new Vector3D(-4.83,-1.31,-0.08);
		this.i2trl4yd[5]=new Vector3D( 4.83,-1.31,-0.08);
		this.g5yjt8xa=new Angles3D[6];
		this.g5yjt8xa[0]=new Angles3D(0,-3,0);
		this.g5yjt8xa[1]=new Angles3D(0,-3,0);
		this.g5yjt8xa[2]=new Angles3D(0,-3,0);
		this.g5yjt8xa[3]=new Angles3D(0,-3,0);
		this.g5yjt8xa[4]=new Angles3D(0,-2.5,90);
		this.g5yjt8xa[5]=new Angles3D(0,-2.5,-90);

		this.t1476ma0=new string[]{"20MM_M61A1"};
		this.nouh0rv0=new int[]{1};
		this.t8v54ea1=new Vector3D[1];
		this.t8v54ea1[0]=new Vector3D(-0.74,2.87,0.17);

		this.thm4500b=515;	//m/s
		this.j852qetk="APG-68";
		this.oub5v74f=63894;	//m
		this.qn916v55=2;
		this.yu79l45l=2;
		this.q02p6x0n=60;	//Calibration value
		this.l27mlo9y=true;
		this.h7w8kc5l=298.9;
		this.mbzkzt8b=1.2;
		this.qc22upk8=6;
		this.qf3b757h=new Vector3D(0.92,-3.91,-0.16);	//Freon tank position
		this.dc1rb396=new Vector3D(2.59,0,-9.66);	//Left wing fuel tank position
		this.w60y2h0w=true;

		double[,] angleTable={{10,0},{this.cl3v62d3-2,1}};
		this.sj6829k7=new TablePair(angleTable,false);
		this.sj6829k7.MultiplyScale(Math.PI/180);
		this.cez2326i=2.0;					//Chaff amount

		this.w3p02u07=new Vector3D(4.57,-2.652,-0.05);	//B61 bomb
		this.r5urwj9y=new Vector3D[1];
		this.r5urwj9y[0]=new Vector3D(0.0,-6.1,0.0);

		this.s26cx4f4();

		this.am6xis38(machFactors);
		// Differs from the yfi4289b table by 0.001 to 0.003 from the seventh entry onward, for
		// example 0.773 against 0.775.
		this.dohq5x42.Set(0.1,0,			new double[]{1,1,1,1,1,1,0.988,0.965,0.937,0.937,0.773,0.751,0.751,0.751,0.751,0.751,0.751,0.751,0.751,0.751,0.751,0.751},false);
		this.bl7i5f38.Set(0.1,0,			new double[]{1.178,1.167,1.134,1.078,1,0.99,0.981,0.964,0.955,0.965,0.824,0.742,0.675,0.618,0.570,0.534,0.503,0.476,0.463,0.441,0.432,0.424},false);
		this.u44n9482.Set(609.6, 0, altitudeFactors, false);
		this.m67fu56b.Set(0.1, 0, xFactors, false);
		this.m67fu56b.MultiplyValues(this.ca0k58i7);	// X coeffs.
		this.r7y7k55s.Set(0.1, 0, zFactors, false);
		this.r7y7k55s.MultiplyValues(this.q47x15ar);	// Z coeffs.

		// Uses the same -1 as yfi4289b, while dtov732m uses 1.
		this.zs6kv04g=-1;
		this.z97v5tp2();
	}
}



/// <summary>
/// Third full setup, with force figures about 1.016 times those of yfi4289b, he5pui85 raised to
/// 1.2, a different j852qetk string with a larger oub5v74f, and zs6kv04g = 1.
/// </summary>
public class dtov732m:ValleRa.liqp5wia	// F-16C_89
{
	public dtov732m():base()
	{
		this.w644g5m0="F-16C_89";
		this.wnm1rm5c="F-16C Fighting Falcon";

		this.t88om52o=ValleRa.k3xs0is5.vw7djewh.USAF;
		this.pec09tgt=1989;
		this.uw0oe8z6=1991;
		this.b14l5e81=4;
		// Set here and never reset by vsvpow3j, so that class inherits it as true, along with
		// yl51ks39.
		this.q41brd93=true;
		this.yl51ks39=true;
		this.vcechw35=true;

		this.g605l1zr=12;
		this.he5pui85=1.2;
		this.dlv52w2o=0.5;

		this.sy6vzg0w=10;
		this.l5oxt2u5=10;
		this.u08123kp=240;
		this.z30qcb1s=1.5;
		this.ro31v71p=true;
		this.cewt4ou1=3039;
		this.d20sgjj3=0.73; 		 
		this.iy42w682=21;
		this.kz1s43f5=4; 

		this.c54v95fv=8.2;		//  Pitch (nose up) - units: rad/s
		// 8272.8 / 8143.5 ≈ 1.016, and k476psbn, a7bc92r2 and z9h739y0 carry the same factor over
		// yfi4289b.
		this.u6gg61o8=8272.8;		//  Roll / aileron / stick - units: Newtons
		this.eis4v7kn=3247.8;		//  Rudder
		this.k476psbn=67324;	//  Lift
		this.a7bc92r2=11454.5;	//  Parasitic drag
		this.z9h739y0=76113.1;		//  Induced drag
		this.v0841a62=27.87;		//  Wing surface area
		this.z7q8kjgf=9.14;			//  Wing span
		this.fe1c96fk=3.45;			//  Wing span efficiency factor
		this.bx3qi928=9;			//  Wing taper ratio
		this.vib415n6=401.5;	//  Wing sweep angle at the leading edge
		this.hgm65956=2.023;	//  CL/CD (max)
		this.bz3hv6ow=0.98;			//  Oswald efficiency, e

		this.x5rg5839=17617;	//  Stall boundary, start
		this.uti9697r=17678.4;	//  Stall boundary, finish
		this.ec747z2c=0.0141;		//  C2 (finish)
		this.q79928iu=4.5435;
		this.r0woeqkg=0.0159;	//  C3i, start
		this.o6zflzr3=-20.6512;	//  C3o, finish
		this.xw1dte8r=-1.9743;			//  C4
		this.b23w402q=-0.7956;		//  C5
		this.p8219wey=-0.0995;		//  C6
		this.n23cp5l8=-0.2719;			//  C7
		this.qq373n7n=0.0722;	//  C8
		this.pnh5m62g=0.1344;		//  C9
		this.u6414h5l=0.0163;	//	C10 (start)
		this.mw08l9bb=-1.5987;	//	C10 (finish)
		this.f14vv8c9=0.794;			//  C11
		this.w18mf0k5=0.1;					//  C12

		this.cl3v62d3=29.65;
		this.r4im22i9=350;	//kts
		this.lk2762l7=231.6;	//rad/s
		this.sod85zl8=3;		//seconds


		double[] machFactors={1,1,1,1,1,1,0.987,0.994,1,1,3.335,1.555,3.439,3.455,3.371,3.273,3.178,3.087,3.01,2.939,2.878,2.82};
		this.j9164xrl=true;
		this.ca0k58i7=128927.3;
		this.q47x15ar=76309.2;
		// Same values as the yfi4289b table, only written with trailing zeros.
		double[] altitudeFactors={1,0.94,0.883,0.829,0.777,0.727,0.680,0.636,0.593,0.553,0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.300,0.277,0.250,0.227,0.206,0.187,0.170,0.155,0.140,0.128,0.116,0.105,0.096,0.087,0};
		double[] xFactors={1,0.98,0.98,0.99,1.02,1.071,1.131,1.212,1.323,1.444,1.596,1.768,1.970,2.192,2.424,2.505,2.616,2.727,2.848,2.990,3.131,3.293,0};
		double[] zFactors={1,0.974,0.957,0.965,0.983,1.017,1.07,1.139,1.226,1.176,0.898,1.007,1.138,1.289,1.44,1.466,1.492,1.518,1.55,1.586,1.622,1.659,0};


		this.nca458y5=new string[]{"AIM-9M"};
		this.o420678x=new int[]{6};
		this.i2trl4yd=new Vector3D[6];
		this.i2trl4yd[0]=new Vector3D(-3.9,-1.1,-0.49);
		this.i2trl4yd[1]=new Vector3D( 3.9,-1.1,-0.49);
		this.i2trl4yd[2]=new Vector3D(-3.03,-0.72,-0.5);
		this.i2trl4yd[3]=new Vector3D( 3.03,-0.72,-0.5);
		this.i2trl4yd[4]=new Vector3D(-4.83,-1.31,-0.08);
		this.i2trl4yd[5]=new Vector3D( 4.83,-1.31,-0.08);
		this.g5yjt8xa=new Angles3D[6];
		this.g5yjt8xa[0]=new Angles3D(0,-3,0);
		this.g5yjt8xa[1]=new Angles3D(0,-3,0);
		this.g5yjt8xa[2]=new Angles3D(0,-3,0);
		this.g5yjt8xa[3]=new Angles3D(0,-3,0);
		this.g5yjt8xa[4]=new Angles3D(0,-2.5,90);
		this.g5yjt8xa[5]=new Angles3D(0,-2.5,-90);

		this.t1476ma0=new string[]{"20MM_M61A1"};
		this.nouh0rv0=new int[]{1};
		this.t8v54ea1=new Vector3D[1];
		this.t8v54ea1[0]=new Vector3D(-0.74,2.87,0.17);

		this.thm4500b=515;	//m/s
		this.j852qetk="APG-68(V)5";
		// Exactly 1.2 times the 63894 used by the other two full classes.
		this.oub5v74f=76672.8;	//m
		this.qn916v55=2;
		this.yu79l45l=2;
		this.q02p6x0n=60;	//Calibration value
		this.l27mlo9y=true;
		this.h7w8kc5l=298.9;
		this.mbzkzt8b=1.2;
		this.qc22upk8=6;
		this.qf3b757h=new Vector3D(0.92,-3.91,-0.16);	//Freon tank position
		this.dc1rb396=new Vector3D(2.59,0,-9.66);	//Left wing fuel tank position
		this.w60y2h0w=true;

		double[,] angleTable={{10,0},{this.cl3v62d3-2,1}};
		this.sj6829k7=new TablePair(angleTable,false);
		this.sj6829k7.MultiplyScale(Math.PI/180);
		this.cez2326i=2.0;					//Chaff amount

		this.w3p02u07=new Vector3D(4.57,-2.652,-0.05);	//B61 bomb
		this.r5urwj9y=new Vector3D[1];
		this.r5urwj9y[0]=new Vector3D(0.0,-6.1,0.0);

		this.s26cx4f4();

		this.am6xis38(machFactors);
		this.dohq5x42.Set(0.1,0,			new double[]{1,1,1,1,1,1,0.991,0.968,0.94,0.94,0.776,0.754,0.754,0.754,0.754,0.754,0.754,0.754,0.754,0.754,0.754,0.754},false);
		this.bl7i5f38.Set(0.1,0,			new double[]{1.178,1.167,1.134,1.078,1,0.99,0.982,0.965,0.956,0.966,0.825,0.743,0.676,0.619,0.571,0.535,0.504,0.477,0.464,0.442,0.433,0.425},false);
		this.u44n9482.Set(609.6, 0, altitudeFactors, false);
		this.m67fu56b.Set(0.1, 0, xFactors, false);
		this.m67fu56b.MultiplyValues(this.ca0k58i7);	// X coeffs.
		this.r7y7k55s.Set(0.1, 0, zFactors, false);
		this.r7y7k55s.MultiplyValues(this.q47x15ar);	// Z coeffs.

		// Differs from the -1 used by yfi4289b and mvf7m5iy, so vsvpow3j and i49czk94 inherit 1.
		this.zs6kv04g=1;
		this.z97v5tp2();

	}
}


/// <summary>
/// The whole yfi4289b constructor, including z97v5tp2, runs before these overrides. z97v5tp2
/// therefore sees the yfi4289b values, and only l48z7j1a at the end sees the changes.
/// </summary>
public class yu4h435i:yfi4289b
{
	public yu4h435i():base()
	{
		this.w9o5ef07=false;
		this.w644g5m0="F-16C_b30_IL";
		this.wnm1rm5c="F-16C Barak";
		this.q41brd93=false;
		this.yl51ks39=false;
		this.t88om52o=ValleRa.k3xs0is5.vw7djewh.ISRAEL;
		this.pec09tgt=1987;
		this.uw0oe8z6=2030;
		this.b14l5e81=4;
		this.zata875b="The F-16C (block 30) exported to Israel under 'Peace Marble II' is locally known as Barak (Lightning).";

		// Edits index 0 of the single-element array yfi4289b built, so its count of 6 in o420678x
		// still applies.
		this.nca458y5[0]="Python3";
		// Mutates the inherited positions in place. The four inner ones drop 0.011 in z (-0.49
		// becomes -0.501, -0.5 becomes -0.511), and the outer pair moves 0.011 further out (±4.83
		// to ±4.841).
		this.i2trl4yd[0].z-=0.011;
		this.i2trl4yd[1].z-=0.011;
		this.i2trl4yd[2].z-=0.011;
		this.i2trl4yd[3].z-=0.011;
		this.i2trl4yd[4].x-=0.011;
		this.i2trl4yd[5].x+=0.011;

		this.q02p6x0n=60;
		// Clears l27mlo9y and h7w8kc5l, which yfi4289b set to true and 298.9, while q02p6x0n stays
		// 60.
		this.l27mlo9y=false;
		this.h7w8kc5l=0;
		this.l48z7j1a();
	}

	/// <summary>
	/// Runs the full parameterless constructor, including l48z7j1a, before storing c29za9hj, so
	/// l48z7j1a never sees variantIndex.
	/// </summary>
	public yu4h435i(int variantIndex):this()
	{
		this.w9o5ef07=false;
		this.c29za9hj=variantIndex;
	}
}



/// <summary>
/// Derives from mvf7m5iy and swaps in new weapon arrays instead of editing the inherited ones.
/// </summary>
public class x1fax897:mvf7m5iy
{
	public x1fax897():base()
	{
		this.w9o5ef07=false;
		this.w644g5m0="F-16C_b32_EG";
		this.t88om52o=ValleRa.k3xs0is5.vw7djewh.EGYPT;
		this.pec09tgt=1986;
		this.uw0oe8z6=2030;
		this.b14l5e81=3;

		this.q41brd93=false;
		this.yl51ks39=false;
		this.zata875b="The F-16C (block 32) with AIM-7 missiles are exported to Egypt under 'Peace Vector II'";

		// Two names with counts 4 and 2, which add up to the six positions below.
		this.nca458y5=new string[]{"AIM-9L","AIM-7F"};
		this.o420678x=new int[]{4,2};
		// The new arrays replace the inherited ones. Entries 2 and 3 are the former outer pair at
		// ±4.83, with their ±90 angles moved along, and 4 and 5 are a pair at ±3.03 sitting 0.14
		// lower in y and 0.08 lower in z than the old ±3.03 pair.
		this.i2trl4yd=new Vector3D[6];
		this.i2trl4yd[0]=new Vector3D(-3.9,-1.1,-0.49);
		this.i2trl4yd[1]=new Vector3D( 3.9,-1.1,-0.49);
		this.i2trl4yd[2]=new Vector3D(-4.83,-1.31,-0.08);
		this.i2trl4yd[3]=new Vector3D( 4.83,-1.31,-0.08);
		this.i2trl4yd[4]=new Vector3D(-3.03,-0.86,-0.58);
		this.i2trl4yd[5]=new Vector3D( 3.03,-0.86,-0.58);
		this.g5yjt8xa=new Angles3D[6];
		this.g5yjt8xa[0]=new Angles3D(0,-3,0);
		this.g5yjt8xa[1]=new Angles3D(0,-3,0);
		this.g5yjt8xa[2]=new Angles3D(0,-2.5,90);
		this.g5yjt8xa[3]=new Angles3D(0,-2.5,-90);
		this.g5yjt8xa[4]=new Angles3D(0,-3,0);
		this.g5yjt8xa[5]=new Angles3D(0,-3,0);

		// Unlike yu4h435i, q02p6x0n also drops to 0 here, after being 60 in mvf7m5iy.
		this.q02p6x0n=0;
		this.l27mlo9y=false;
		this.h7w8kc5l=0;
		this.l48z7j1a();
	}

	/// <summary>
	/// Sets c29za9hj only after the full parameterless constructor and its l48z7j1a call have run.
	/// </summary>
	public x1fax897(int variantIndex):this()
	{
		this.w9o5ef07=false;
		this.c29za9hj=variantIndex;
	}
}


/// <summary>
/// Uses the same replaced weapon layout as x1fax897 but on dtov732m, differing only in the second
/// name.
/// </summary>
public class vsvpow3j:dtov732m
{
	public vsvpow3j():base()
	{
		this.w9o5ef07=false;
		this.w644g5m0="F-16C_b40_EG";
		this.t88om52o=ValleRa.k3xs0is5.vw7djewh.EGYPT;
		this.pec09tgt=1991;
		this.uw0oe8z6=2030;
		this.b14l5e81=4;
		this.zata875b="The F-16C (block 40) is exported to Egypt under 'Peace Vector III'";

		// The counts 4 and 2 add up to the six positions, with the same index layout as in
		// x1fax897.
		this.nca458y5=new string[]{"AIM-9L","AIM-7M"};
		this.o420678x=new int[]{4,2};
		this.i2trl4yd=new Vector3D[6];
		this.i2trl4yd[0]=new Vector3D(-3.9,-1.1,-0.49);
		this.i2trl4yd[1]=new Vector3D(3.9,-1.1,-0.49);
		this.i2trl4yd[2]=new Vector3D(-4.83,-1.31,-0.08);
		this.i2trl4yd[3]=new Vector3D(4.83,-1.31,-0.08);
		this.i2trl4yd[4]=new Vector3D(-3.03,-0.86,-0.58);
		this.i2trl4yd[5]=new Vector3D(3.03,-0.86,-0.58);
		this.g5yjt8xa=new Angles3D[6];
		this.g5yjt8xa[0]=new Angles3D(0,-3,0);
		this.g5yjt8xa[1]=new Angles3D(0,-3,0);
		this.g5yjt8xa[2]=new Angles3D(0,-2.5,90);
		this.g5yjt8xa[3]=new Angles3D(0,-2.5,-90);
		this.g5yjt8xa[4]=new Angles3D(0,-3,0);
		this.g5yjt8xa[5]=new Angles3D(0,-3,0);

		// q41brd93, yl51ks39, q02p6x0n, l27mlo9y and h7w8kc5l are not reset, so l48z7j1a sees the
		// dtov732m values: true, true, 60, true and 298.9.
		this.l48z7j1a();
	}

	/// <summary>
	/// c29za9hj is stored after l48z7j1a has already run in the chained constructor.
	/// </summary>
	public vsvpow3j(int variantIndex):this()
	{
		this.w9o5ef07=false;
		this.c29za9hj=variantIndex;
	}
}



/// <summary>
/// Applies the same name swap and 0.011 position shifts as yu4h435i, but to the dtov732m setup, and
/// sets b14l5e81 to 2.
/// </summary>
public class i49czk94:dtov732m	// F-16C_b40_IL
{
	public i49czk94():base()
	{
		this.w9o5ef07=false;
		this.w644g5m0="F-16C_b40_IL";
		this.wnm1rm5c="F-16C Barak II";
		this.t88om52o=ValleRa.k3xs0is5.vw7djewh.ISRAEL;
		this.pec09tgt=1991;
		this.uw0oe8z6=2030;
		this.b14l5e81=2;
		this.zata875b="The F-16C (block 40) is purchased under 'Peace Marble III' to replace their cancelled Lavi project.";

		// The dtov732m array has exactly one element, so index 0 is the only entry replaced.
		this.nca458y5[0]="Python3";
		this.i2trl4yd[0].z-=0.011;
		this.i2trl4yd[1].z-=0.011;
		this.i2trl4yd[2].z-=0.011;
		this.i2trl4yd[3].z-=0.011;
		this.i2trl4yd[4].x-=0.011;
		this.i2trl4yd[5].x+=0.011;

		// Leaves q41brd93 and yl51ks39 as true from dtov732m, unlike yu4h435i, which clears them.
		this.q02p6x0n=60;
		this.l27mlo9y=false;
		this.h7w8kc5l=0;
		this.l48z7j1a();
	}

	/// <summary>
	/// As in the other variants, variantIndex is stored only after the full setup has finished.
	/// </summary>
	public i49czk94(int variantIndex):this()
	{
		this.w9o5ef07=false;
		this.c29za9hj=variantIndex;
	}
}
