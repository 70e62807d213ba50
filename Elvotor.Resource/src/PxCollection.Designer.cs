namespace Elvotor.Resource
{
    partial class PxCollection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The 24x24 image collection.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection24;
        /// <summary>
        /// The 32x32 image collection.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection32;
        /// <summary>
        /// The 16x16 image collection.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection16;
        /// <summary>
        /// The 8x8 image collection.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection8;
        /// <summary>
        /// The image collection tree list level.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollectionTreeListLevel;
        private DevExpress.Utils.ImageCollection imageCollection48;
        private DevExpress.Utils.ImageCollection imageCollection_RowIndicator;
        private DevExpress.Utils.ImageCollection imageCollection12;
        private DevExpress.Utils.ImageCollection imageCollection10;
    }
}
