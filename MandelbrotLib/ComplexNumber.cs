/*
 * Complex arithmetic with mutable real and imaginary parts, used by the fractal renderer. Every
 * operator and static helper returns a new instance and leaves its operands unchanged.
 */
using System;

namespace MandelbrotLib {
	public class ComplexNumber {

		private double r;
		private double i;

		public ComplexNumber() {
			R = 0;
			I = 0;
		}
		public ComplexNumber(double r, double i) {
			R = r;
			I = i;
		}
		public ComplexNumber(ComplexNumber num) {
			R = num.R;
			I = num.I;
		}


		public double R { 
			get {
				return r;
			}
			set {
				r = value;
			}
		}
		public double I { 
			get {
				return i;
			}
			set {
				i = value;
			}
		}

		public static ComplexNumber ComplexConjugate(ComplexNumber num) {
			return new ComplexNumber(num.R, -num.I);
		}
		/// <summary>
		/// Recursive repeated multiplication: any exponent below 2, including 0 or a negative one,
		/// yields a copy of num, so Pow(z, 3) evaluates as z * (z * copy of z).
		/// </summary>
		public static ComplexNumber Pow(ComplexNumber num, int exponent) {
			if (exponent < 2) { return new ComplexNumber(num); }

			return num * Pow(num, exponent - 1);
		}
		public static double Abs(ComplexNumber num) {
			return Math.Sqrt(num.R*num.R + num.I*num.I);
		}

		public override string ToString() {
			return String.Format("({0} + {1}i)", this.R, this.I);
		}

		public static ComplexNumber operator -(ComplexNumber num) {
			return new ComplexNumber(-num.R, -num.I);
		}
		public static ComplexNumber operator -(ComplexNumber a, ComplexNumber b) {
			return new ComplexNumber(a.R - b.R, a.I - b.I);
		}
		public static ComplexNumber operator +(ComplexNumber a, ComplexNumber b) {
			return new ComplexNumber(a.R + b.R, a.I + b.I);
		}
		public static ComplexNumber operator *(ComplexNumber a, ComplexNumber b) {
			return new ComplexNumber(a.R*b.R - a.I*b.I, a.R*b.I + a.I*b.R);
		}
		/// <summary>
		/// Multiplies by the conjugate and divides by |b|²; a zero divisor gives non-finite
		/// components from double division rather than an exception.
		/// </summary>
		public static ComplexNumber operator /(ComplexNumber a, ComplexNumber b) {
			double d = b.R*b.R + b.I*b.I;
			ComplexNumber c = a * ComplexConjugate(b);
			return new ComplexNumber(c.R / d, c.I / d);
		}

	}
}
