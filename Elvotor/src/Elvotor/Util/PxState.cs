/*
 * Marks objects as being updated through one shared table of flags. BeginUpdate sets true, and
 * EndUpdate sets false but keeps the entry.
 */
using System;
using System.Collections;

namespace Elvotor.Util
{
    public static class PxState
    {
        static Hashtable ObjectName = new Hashtable();

        public static bool InUpdate(object obj)
        {
            // An object never begun reads false, since a missing key yields null.
            return Convert.ToBoolean(ObjectName[obj]);
        }

        public static void BeginUpdate(object obj)
        {
            if (ObjectName.ContainsKey(obj) == false)
            {
                ObjectName.Add(obj, true);
            }
            else
            {
                ObjectName[obj] = true;
            }
        }

        public static void EndUpdate(object obj)
        {
            if (ObjectName.ContainsKey(obj))
            {
                ObjectName[obj] = false;
            }
        }
    }
}
