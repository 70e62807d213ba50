namespace Elvotor.Base.Document
{
    public partial class PxBaseDoc
    {
        /// <summary>
        /// The document types as the printing code and the document windows name them
        /// (PxBaseDoc.DocTypes.AP_PO): the codes of <see cref="Elvotor.Base.Document.DocTypes"/>.
        /// </summary>
        public class DocTypes : Elvotor.Base.Document.DocTypes
        {
        }
    }
}
