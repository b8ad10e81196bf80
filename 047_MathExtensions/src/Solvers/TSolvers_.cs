using System;

namespace MathExtensions.Solvers
{
    /// <summary>
    /// Methods to solve polynomial equations.
    /// </summary>
    public static class SimpleSolver
    {
        /// <summary>
        /// Calculate the roots of a second grade equation.A*x^2+B*x+C=0
        /// </summary>
        /// <param name="A"></param>
        /// <param name="B"></param>
        /// <param name="C"></param>
        /// <param name="Root0"></param>
        /// <param name="Root1"></param>
        public static void SecondGradeEquation(double A, double B, double C,out double Root0,out double Root1)
        {
            // A negative discriminant is clamped to zero further down, so complex roots collapse
            // onto the real part -B/(2A) instead of producing NaN.
            double otherRoot=0.0, discriminant=B*B-4*A*C;

			// Clamping here means callers never get an indication that the real roots do not
			// exist.
			if (discriminant<0.0) discriminant=0.0;
			// With A within ZERO of zero the equation is treated as linear, and both roots are its
			// root -C/B.
			if (Math.Abs(A)>MathEx.ZERO)
            { Root1=(-B-Math.Sqrt(discriminant))/(2.0*A); otherRoot=(-B+Math.Sqrt(discriminant))/(2.0*A);
              if (Root1>otherRoot) { double swapRoot=Root1;Root1=otherRoot;otherRoot=swapRoot; } }
			else
			{
				Root1=0.0;
                // If both A and B are near zero there is no equation left, and both roots come
                // back as 0.
                if (Math.Abs(B)>MathEx.ZERO) otherRoot=Root1=-C/B; else otherRoot=0.0;
			}
			// The smaller root goes to Root0 only when it is not negative. For example, roots -1
			// and 2 give Root0=2, Root1=-1, so callers reading Root0 get the non-negative root
			// first.
			if (Root1>-MathEx.ZERO && Root1<otherRoot) { Root0=Root1;Root1=otherRoot; }
            else Root0=otherRoot;
        }

        /// <summary>
        /// Solves A*x^3+B*x^2+C*x+D=0 by reducing to the depressed cubic t^3+M*t+N=0 with
        /// x=t-B/(3A). The roots are ordered so that Root0 is non-negative whenever one exists.
        /// </summary>
        public static void ThirdGradeEquation(double A, double B, double C, double D,out double Root0,out double Root1,out double Root2)
        {
 double M, N, P, f, ta, zb1, tb, zb2, zc, tc, acosTheta, sin, cos, root,
			aux0, aux1, aux2, _raux;
 int i;

Root0=Root1=Root2=0.0;
 // With A near zero this falls back to the quadratic B*x^2+C*x+D, whose second root is repeated
 // in Root2.
 if (Math.Abs(A)<MathEx.ZERO) { SecondGradeEquation(B,C,D,out Root0,out Root1);Root2=Root1;return; }

 // M is the depressed-cubic p coefficient. For example, A=1, B=0, C=-3 gives M=-3.
 M=(3.0*C/A-MathEx.Sqr(B/A))/3.0;
 // N is the depressed-cubic q coefficient, and P=N^2/4+M^3/27 is the discriminant. For example,
 // x^3-3x+2 gives M=-3, N=2, P=1-1=0, which is a repeated root.
 N=(2.0*B*B*B/A/A/A-9.0*B*C/A/A+27.0*D/A)/27.0;
 P=N*N/4.0+M*M*M/27.0;
 // f is P scaled by the size of its two terms, so the one-real-root versus three-real-roots
 // decision does not depend on the magnitude of the coefficients.
 if (Math.Abs(N)>MathEx.ZERO || Math.Abs(M)>MathEx.ZERO)
     f=P/(Math.Abs(N*N/4.0)+Math.Abs(M*M*M/27.0));
 else f=0.0;
 // A positive scaled discriminant means one real root (Cardano). All three outputs are set to that
 // root.
 if (f>MathEx.ZERO)
  {
   ta=-N/2.0+Math.Sqrt(P);
   // Taking the cube root of the absolute value and restoring the sign is needed because Math.Pow
   // returns NaN for a negative base with a fractional exponent.
   if (Math.Abs(ta)>MathEx.ZERO) zb1=Math.Pow(Math.Abs(ta),1.0/3.0)*ta/Math.Abs(ta); else zb1=0.0;
   tb=-N/2.0-Math.Sqrt(P);
   if (Math.Abs(tb)>MathEx.ZERO) zb2=Math.Pow(Math.Abs(tb),1.0/3.0)*tb/Math.Abs(tb); else zb2=0.0;
   Root0=zb1+zb2-B/3.0/A;
   Root1=Root0;Root2=Root0;
  }
 else
  {
   // M and N both near zero is a triple root at -B/(3A). This branch takes the real cube root of
   // -D/A, which equals -B/(3A) only when the coefficients are those of (x+B/3A)^3.
   if (Math.Abs(M)<MathEx.ZERO && Math.Abs(N)<MathEx.ZERO && Math.Abs(f)<=MathEx.ZERO)
    {
     if (Math.Abs(D/A)>MathEx.ZERO)
      Root0=-Math.Pow(Math.Abs(D/A),1.0/3.0)*(D/A)/Math.Abs(D/A);
     else
       Root0=0.0;
     Root1=Root0;Root2=Root0;
    }
   else
    {
    // Three real roots follow from the trigonometric method. tc is sqrt(-M^3/27), so zc is
    // sqrt(-M/3).
    if (f<=MathEx.ZERO)
     {
      tc=Math.Sqrt(N*N/4.0-P);
      zc=Math.Pow(tc,1.0/3.0);
      ta=-N/2.0/tc;
      // Rounding can push the cosine argument just past ±1, where Math.Acos would return NaN, so
      // it is clamped.
      if (Math.Abs(ta)>1.0) ta=ta/Math.Abs(ta);
      acosTheta=Math.Acos(ta);cos=Math.Cos(acosTheta/3.0);
      sin=Math.Sqrt(3.0)*Math.Sin(acosTheta/3.0);
      aux0=-B/3.0/A;
      aux1=2.0*zc*cos-B/3.0/A;
      aux2=-zc*(cos+sin)+aux0;
      _raux=-zc*(cos-sin)+aux0;
      // These branches sort the three roots in ascending order into Root0 to Root2.
      if (aux1<aux2 && aux1<_raux){Root0=aux1;Root1=Math.Min(aux2,_raux);Root2=Math.Max(aux2,_raux);}
      else
       if (aux2<aux1 && aux2<_raux){Root0=aux2;Root1=Math.Min(aux1,_raux);Root2=Math.Max(aux1,_raux);}
       else {Root0=_raux;Root1=Math.Min(aux1,aux2);Root2=Math.Max(aux1,aux2);}
      // The roots are rotated at most three times until Root0 is non-negative. If all roots are
      // negative, the original ascending order comes back.
      for (i=0;Root0<0.0 && i<3;i++)
       {
        root=Root0;Root0=Root1;Root1=Root2;Root2=root;
       }
     }
    }
  }
        }
        /// <summary>
        /// Returns only Root0, which is the non-negative root when one exists, following the
        /// ordering above.
        /// </summary>
        public static void ThirdGradeEquation(double A,double B,double C,double D,out double Root0)
        {
            double zasb1, zasb2;
            ThirdGradeEquation(A,B,C,D,out Root0,out zasb1,out zasb2);
        }
    }
}


namespace MathExtensions
{
    /// <summary>
    /// Operations between matrixes
    /// </summary>
	public static class Matrixes
    {
        /// <summary>
        /// Get a reduced matrix from a matrix deleting a row and a column.
        /// </summary>
        /// <param name="M">The matrix</param>
        /// <param name="Row">The row to delete</param>
        /// <param name="Col">The column to delete</param>
        /// <returns>The reduced matrix</returns>
        private static double[,] GetR(double[,] M,int Row,int Col)
        {
 int i=0,j,k;
 // The result is (n-1)x(n-1), sized from the row count only, so M is expected to be square.
 double[,] r=new double[M.GetLength(0)-1,M.GetLength(0)-1];

 for (j=0;j<M.GetLength(0);j++)
  {
   if (Row!=j)
    {
     k=0;
     for (int l=0;l<M.GetLength(0);l++)
      {
       if (Col!=l) { r[i,k]=M[j,l];k++;}
      }
     i++;
    }
  }
 return r;
        }

        /// <summary>
        /// Swap Gauss rows
        /// </summary>
        /// <param name="M">Matrix</param>
        /// <param name="V">Vector</param>
        /// <param name="N">Matrix dimensions</param>
        /// <param name="Indexes">Indexes being swapped</param>
        /// <param name="Row1">Row 1</param>
        /// <param name="Row2">Row 2</param>
        /// <returns>Rows where swapped</returns>
        private static Boolean Swap(ref double[,] M, ref double[] V,int N, int[] Indexes, int Row1, int Row2)
        {
             // A row is swapped only if the candidate row has a non-zero entry in the pivot column
             // and does not already hold a unit pivot, so an already-reduced row is not disturbed.
             if (Row1==Row2) return false;
             if (Math.Abs(M[Row2,Row1])<MathEx.ZERO) return false;
             if (Math.Abs(M[Row2,Row2]-1.0)<MathEx.ZERO) return false;
            int i;
            double aux;
            int index;
            for (i=0;i<N;i++)
            {
                // The whole row, the right-hand side and the index bookkeeping are swapped
                // together so the equations stay paired with their values.
                aux=M[Row1,i];M[Row1,i]=M[Row2,i];M[Row2,i]=aux;
            }
          aux=V[Row1];V[Row1]=V[Row2];V[Row2]=aux;
          index=Indexes[Row1];Indexes[Row1]=Indexes[Row2];Indexes[Row2]=index;

            return true;
        }

        /// <summary>
        /// Verify Gauss iterations
        /// </summary>
        /// <param name="M">Matrix</param>
        /// <param name="V">Vector</param>
        /// <param name="N">Matrix dimensions</param>
        /// <param name="Indexes">Indexes being swapped</param>
        /// <param name="Row">Row</param>
        private static Boolean VerifyPivot(ref double[,] M, ref double[] V, int N, int[] Indexes, int Row)
        {
             bool ret=false;
            // A zero pivot with a non-zero right-hand side is replaced by ZERO so elimination can
            // continue instead of dividing by zero. The result is then very large rather than an
            // error.
            if (MathEx.IsZero(M[Row,Row]) && !MathEx.IsZero(V[Row])) {M[Row,Row]=MathEx.ZERO;return false;}
             else
             if (MathEx.IsZero(M[Row,Row]))
            {
                ret=true;
                for (int i = 0; i < N; i++)
                {
                    // The first usable row in the whole matrix wins, including rows above the
                    // current one. The method returns true (singular) only when no swap succeeded.
                    if (Swap(ref M, ref V, N, Indexes, Row, i)) return false;
                }
            }

             return ret;
        }

        /// <summary>
        /// Multiply matrixes
        /// </summary>
        /// <param name="A">Matrix A</param>
        /// <param name="B">Matrix B</param>
        /// <returns>Matrix AxB</returns>
        public static double[,] Multiply(double[,] A,double[,] B)
        {
            int i;int j;int k;
            int dA=A.GetLength(0);
            int dAB=A.GetLength(1);
            int dBA=B.GetLength(0);
            int dB=B.GetLength(1);
            double[,] result;

            // Returns null when the inner dimensions differ.
            if (dAB!=dBA) return null;

            result=new double[dA,dB];
            for (i=0;i<dA;i++)
             for (j=0;j<dB;j++)
              for (k=0;k<dAB;k++)
                  result[i,j]=result[i,j]+A[i,k]*B[k,j];

            return result;
        }

        /// <summary>
        /// Multiply matrix and vector
        /// </summary>
        /// <param name="Matrix">Matrix A</param>
        /// <param name="Vector">Vector B</param>
        /// <returns>Matrix AxB</returns>
        public static double[] Multiply(double[,] Matrix, double[] Vector)
        {
 int i,j;
 int dA=Matrix.GetLength(0);
 int dV1=Matrix.GetLength(1);
 double[] result;

 // Returns null when the vector length does not match the column count.
 if (dV1!=Vector.Length) return null;

 result=new double[dA];
 for (i=0;i<dA;i++)
    for (j=0;j<dV1;j++)
      result[i]=result[i]+Matrix[i,j]*Vector[j];
 return result;
        }

        /// <summary>
        /// Solve a system of linear equations by Gauss method
        /// </summary>
        /// <param name="Matrix">Square matrix</param>
        /// <param name="Vector">Value vector</param>
        public static void SolverGauss(ref double[,] Matrix, ref double[] Vector)
        {
 int i,j;
 double aux;

 // Forward elimination with no row exchange. A zero pivot is replaced by ZERO, which gives huge
 // multipliers rather than an exception.
 for (j=0;j<Vector.Length;j++)
  for (i=j+1;i<Vector.Length;i++)
    {
     if (MathEx.IsZero(Matrix[j,j])) Matrix[j,j]=MathEx.ZERO;
     aux=Matrix[i,j]/Matrix[j,j];
     // Entries below the diagonal are never cleared, because back substitution reads only the
     // upper triangle.
     for (int k=j+1;k<Vector.Length;k++)
      Matrix[i,k]=Matrix[i,k]-aux*Matrix[j,k];
     Vector[i]=Vector[i]-aux*Vector[j];
    }

 // Back substitution overwrites Vector with the solution. A numerator within tolerance of zero
 // yields 0 even if the pivot is also tiny.
 for (j=Vector.Length-1;j>=0;j--)
  {
   aux=Vector[j];
   for (i=j+1;i<Vector.Length;i++) aux=aux-Matrix[j,i]*Vector[i];
   if (MathEx.IsZero(aux)) Vector[j]=0.0;
   else Vector[j]=aux/Matrix[j,j];
  }
        }

        /// <summary>
        /// Gauss with pivot solver
        /// </summary>
        /// <param name="M">Square matrix</param>
        /// <param name="V">Value vector</param>
        /// <returns>Singularity</returns>
        public static Boolean SolverGaussPivot(ref double[,] M,ref double[] V)
        {
 int dim=M.GetLength(0);
 int i,j;
 int[] indexes=new int[dim];
 double B;

    // Initialize indexes
    for (i=0;i<dim;i++) indexes[i]=i;

    for (j=0;j<=(dim-1);j++)
    {
     // A true result from VerifyPivot means a singular matrix, and this method then returns false.
     // Note the inverted sense: true here means solved.
     if (VerifyPivot(ref M,ref V,dim,indexes,j)) return false;
     B=M[j,j];
     // Gauss-Jordan: the pivot row is normalized, then the pivot column is cleared in every other
     // row, so M ends as identity and V as the solution.
     for (i=0;i<dim;i++) M[j,i]=M[j,i]/B;
     V[j]=V[j]/B;
     for (i=0;i<dim;i++)
      if (i!=j)
       {
        B=M[i,j];
        for (int k=0;k<dim;k++) M[i,k]=M[i,k]-B*M[j,k];
        V[i]=V[i]-B*V[j];
       }
    }
 return true;
        }

        /// <summary>
        /// Calculate the determinant by recursion of the matrix with the lowest number of rows.
        /// </summary>
        /// <param name="M">Matrix</param>
        /// <returns>Determinant</returns>
        public static double Determinant(double[,] M)
        {
            int j;
            int n=M.GetLength(1);

            // The recursion bottoms out at 2x2. A 1x1 matrix is not handled, since GetR would then
            // produce a 0x0 array.
            if (n==2) return M[0,0]*M[1,1]-M[0,1]*M[1,0];
            double dret=0.0;

            for (j=0;j<n;j++)
            {
                // Laplace expansion along the first row. Math.Pow(-1,j+2) gives the +,-,+ cofactor
                // signs. The cost grows factorially with n.
                dret+=Math.Pow(-1,j+2)*M[0,j]*Determinant(GetR(M,0,j));
            }

            return dret;
        }
    }
}
namespace MathExtensions.Solvers
{
    public delegate double DonGetFunctionY(double X);

    /// <summary>
    /// Base for equation solvers that evaluate a user-supplied function. MinX and MaxX are optional
    /// search bounds, and null means unbounded.
    /// </summary>
    public abstract class CNonLinearEquation
    {
        protected DonGetFunctionY FonGetFunctionY;

        protected double GetFunctionY(double X)
        {
            double R = 0;
            // With no delegate assigned, the function evaluates to 0 everywhere.
            if (FonGetFunctionY!=null) R=FonGetFunctionY(X);
            return R;
        }

        public DonGetFunctionY onGetFunctionY
        {
            get {return FonGetFunctionY;}
            set {FonGetFunctionY = value;}
        }
        #region MaxX and MinX
        /// <summary>
        /// Limit the solution search at this value
        /// </summary>
        public Double? MaxX
        {
            get { return mMaxX; }
            set { mMaxX = value; }
        }
        Nullable<Double> mMaxX=null;
        /// <summary>
        /// Limit the solution search at this value
        /// </summary>
        public Double? MinX
        {
            get { return mMinX; }
            set { mMinX = value; }
        }
        Nullable<Double> mMinX=null;
        #endregion
    }
}
