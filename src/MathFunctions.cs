using System;

namespace HoodPatternGenerator
{
    /// <summary>
    /// Defines the <see cref="MathFunctions" />
    /// </summary>
    public class MathFunctions
    {

        /// <summary>
        /// The GetC
        /// </summary>
        /// <param name="AD">The AD<see cref="int"/></param>
        /// <returns>The <see cref="int"/></returns>
        public static int GetC(int AD)
        {
            double AD2;
            double BD;
            double CD;

            AD2 = Math.Pow(AD, 2);
            BD = AD * 2;
            CD = Math.Pow(BD, 2);
            // This is the leg of a right triangle with hypotenuse 2 × AD and leg AD, which equals
            // AD × √3. AD 10 gives √300 ≈ 17.
            AD2 = CD - AD2;
            AD2 = Math.Pow(AD2, (.5));
            return Convert.ToInt32(AD2);
        }

        /// <summary>
        /// The GetC
        /// </summary>
        /// <param name="A">The A<see cref="int"/></param>
        /// <param name="B">The B<see cref="int"/></param>
        /// <returns>The <see cref="int"/></returns>
        public static int GetC(int A, int B)
        {
            double AD2;
            double BD2;
            double CD;

            AD2 = Math.Pow(A, 2);
            BD2 = Math.Pow(B, 2);
            // This is the hypotenuse of legs A and B: A 48 and B 96 give 107. The result is
            // rounded to the nearest integer.
            CD = Math.Sqrt(AD2 + BD2);
            return Convert.ToInt32(CD);
        }
    }
}
