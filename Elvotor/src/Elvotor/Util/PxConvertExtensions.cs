using System;

namespace Elvotor.Util
{
    /// <summary>
    /// The PxConvert conversions called on a value itself (row["DocDate"].ToDateTime()), as the
    /// document classes write them.
    /// </summary>
    public static class PxConvertExtensions
    {
        public static int ToInt32(this object value)
        {
            return PxConvert.ToInt32(value);
        }

        public static long ToInt64(this object value)
        {
            return PxConvert.ToInt64(value);
        }

        public static DateTime ToDateTime(this object value)
        {
            return PxConvert.ToDateTime(value);
        }
    }
}
