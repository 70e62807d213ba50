using System;
using System.Windows.Forms;
using Elvotor.Resource;

namespace Elvotor.Base.FingerPrint
{
    /// <summary>
    /// Fingerprints of a person: up to ten templates (one per finger, index 0-9) and the mask of the
    /// fingers enrolled (bit i set = finger i has a template), as stored in MAS_ST_FP / MAS_CT_FP.
    /// </summary>
    public static class PxFingerPrint
    {
        public const int FingerCount = 10;

        /// <summary>One finger's template bytes.</summary>
        public class TemplateConverter
        {
            public TemplateConverter(byte[] templateBytes)
            {
                this.TemplateBytes = templateBytes;
            }

            public byte[] TemplateBytes { get; set; }

            public bool IsEmpty
            {
                get { return this.TemplateBytes == null || this.TemplateBytes.Length == 0; }
            }
        }

        /// <summary>The fingers of one person (Id = employee or customer id).</summary>
        public class FingersData
        {
            public FingersData(int fingersMask, TemplateConverter[] templateConverter)
                : this(0, fingersMask, templateConverter)
            {
            }

            public FingersData(int id, int fingersMask, TemplateConverter[] templateConverter)
            {
                this.Id = id;
                this.FingersMask = fingersMask;
                this.TemplateConverter = templateConverter ?? new TemplateConverter[FingerCount];
            }

            public int Id { get; set; }
            public int FingersMask { get; set; }
            public TemplateConverter[] TemplateConverter { get; set; }

            public bool HasFinger(int finger)
            {
                return (this.FingersMask & (1 << finger)) != 0;
            }
        }

        /// <summary>
        /// Enrolls fingers on the reader: each finger is read into its template slot and its mask bit set.
        /// False when nothing was enrolled (no reader attached, or a read failed); the data is then unchanged.
        /// </summary>
        public static bool Enrollment(ref FingersData fingersData)
        {
            if (FingerPrintReader.ReaderDevice.Count == 0)
            {
                MessageBox.Show(PxResource.GetStringMessages("FingerPrintReaderNotFound"), Elvotor.Util.PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            TemplateConverter[] templates = new TemplateConverter[FingerCount];
            int mask = 0;
            try
            {
                for (int finger = 0; finger < FingerCount; finger++)
                {
                    byte[] template = FingerPrintReader.ReaderDevice.CaptureTemplate(finger);
                    templates[finger] = new TemplateConverter(template);
                    if (template != null && template.Length > 0)
                        mask |= 1 << finger;
                }
            }
            catch (InvalidOperationException ex)
            {
                MessageBox.Show(ex.Message, Elvotor.Util.PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            fingersData = new FingersData(fingersData.Id, mask, templates);
            return mask != 0;
        }
    }
}
