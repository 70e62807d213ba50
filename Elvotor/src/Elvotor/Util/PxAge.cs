/*
 * Computes completed years of age from a birth date and checks that an age lies between 0 and 120.
 */
using System;

namespace Elvotor.Util
{
    public static class PxAge
    {
        public static int GetAge(Object birthDate)
        {
            DateTime birth = Convert.ToDateTime(birthDate);
            DateTime Now = DateTime.Today;
            int age = Now.Year - birth.Year;
            // Before this year's birthday is reached, one year is taken off.
            if (Now.Month < birth.Month || (Now.Month == birth.Month && Now.Day < birth.Day)) age--;
            return age;
        }
        public static bool IsValid(int age)
        {
            return ((age >= 0) && !(age > 120));
        }
    }
}
