using System.Collections;
using FastReport;

namespace Elvotor.Base.Document
{
    public partial class PxBaseDoc
    {
        public partial class Printing
        {
            /// <summary>
            /// Turns off the shrinking of text to fit its box in the objects given and all objects
            /// they hold, so that a report printed straight from the menu keeps its text size.
            /// </summary>
            public static void ClearAutoShrink(IEnumerable objects)
            {
                foreach (object o in objects)
                {
                    TextObject text = o as TextObject;
                    if (text != null)
                    {
                        text.AutoShrink = AutoShrinkMode.None;
                    }
                    FastReport.Base b = o as FastReport.Base;
                    if (b != null)
                    {
                        ClearAutoShrink(b.ChildObjects);
                    }
                }
            }
        }
    }
}
