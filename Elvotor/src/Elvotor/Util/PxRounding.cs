using System;

namespace Elvotor.Util
{
    /// <summary>
    /// Rounding to a number of decimal places in one direction.
    /// </summary>
    public static class PxRounding
    {
        /// <summary>
        /// Drops the digits past the given places (towards zero): 3.15 gives 3.0, -1.55 gives -1.0.
        /// </summary>
        public static decimal RoundDown(decimal value, int decimals)
        {
            decimal factor = (decimal)Math.Pow(10, decimals);
            return Math.Truncate(value * factor) / factor;
        }

        /// <summary>
        /// Lifts to the next value at the given places (towards plus infinity): 1.01 gives 2,
        /// -1.01 gives -1.
        /// </summary>
        public static decimal RoundUp(decimal value, int decimals)
        {
            decimal factor = (decimal)Math.Pow(10, decimals);
            return Math.Ceiling(value * factor) / factor;
        }
    }
}
