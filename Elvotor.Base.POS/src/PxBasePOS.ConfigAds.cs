/*
 * Holds the advertising texts for one branch and terminal: two customer line-display lines and one
 * scrolling screen text. The constructor stores the branch id and terminal code, then calls
 * LoadConfig. Every property setter raises a modified flag, which callers read through IsModified.
 */
using System.Data.SqlClient;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;

namespace Elvotor.Base.POS
{
    public partial class PxBasePOS
    {
        public partial class ConfigAds
        {
            int bh_id;
            string tmcode;

            string      lineDisplayLine1;
            public string LineDisplayLine1
            {
                get { return lineDisplayLine1; }
                set { lineDisplayLine1 = value; isModified = true; }
            }

            string      lineDisplayLine2;
            public string LineDisplayLine2
            {
                get { return lineDisplayLine2; }
                set { lineDisplayLine2 = value; isModified = true; }
            }

            string      screenScrollingText;        
            public string ScreenScrollingText
            {
                get { return screenScrollingText; }
                set { screenScrollingText = value; isModified = true; }
            }

            /// <summary>
            /// Raised by every setter even when the new value equals the old one, and nothing here
            /// resets it.
            /// </summary>
            bool        isModified;
            public bool IsModified
            {
                get { return isModified; }
            }


            public ConfigAds(int bh_id, string tmcode)
            {
                // Both fields are assigned before LoadConfig runs.
                this.bh_id = bh_id;
                this.tmcode = tmcode;


                LoadConfig();                    
            }
        }
    }
}
