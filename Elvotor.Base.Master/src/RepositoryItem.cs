/*
 * Factory methods that build DevExpress image combo box editors and item lists for common coded
 * fields: flags, months, address state, sex, client type, true/false and VAT type. Each call
 * creates new objects, so callers can change the result without affecting others. Methods that
 * return an item collection build the items inside a throwaway repository item and hand back its
 * Items. The editor methods copy such a collection into their own editor with Items.Assign.
 * Glyph-based editors take their icons by name from collection.ImageCollection16.
 */
using System;
using DevExpress.XtraEditors.Repository;
using Elvotor.Resource;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace Elvotor.Base.Master
{
    public partial class PxBaseMas
    {
        public partial class RepositoryItem
        {
            /// <summary>
            /// Editor for a boolean flag with empty captions. True shows the Warning icon centered
            /// in the cell and false shows no icon, so only the glyph conveys the value.
            /// </summary>
            public RepositoryItemImageComboBox GetRepositoryItemImageComboBox_WarningFlag()
            {
                ImageCollection images = collection.ImageCollection16;
                Int32 imageIndex = images.Images.IndexOf(images.Images["Warning"]);
                RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
                rep.SmallImages = images;
                rep.GlyphAlignment = HorzAlignment.Center;
                rep.Items.AddRange(new ImageComboBoxItem[] { 
                    new ImageComboBoxItem("", true, imageIndex),
                    new ImageComboBoxItem("", false, -1) });
                return rep;
            }

            /// <summary>
            /// Same layout as the warning flag, but with the Active icon for true.
            /// </summary>
            public RepositoryItemImageComboBox GetRepositoryItemImageComboBox_Active()
            {
                ImageCollection images = collection.ImageCollection16;
                Int32 imageIndex = images.Images.IndexOf(images.Images["Active"]);
                RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
                rep.SmallImages = images;
                rep.GlyphAlignment = HorzAlignment.Center;
                rep.Items.AddRange(new ImageComboBoxItem[] { 
                    new ImageComboBoxItem("", true, imageIndex),
                    new ImageComboBoxItem("", false, -1) });
                return rep;
            }

            /// <summary>
            /// Values are the integers 1 to 12 with localized month names, so a stored 3 displays
            /// as the resource text for March.
            /// </summary>
            public RepositoryItemImageComboBox GetRepositoryItemImageComboBox_Month() //(1 - 12)
            {
                RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
                rep.Items.AddRange(new ImageComboBoxItem[] { 
                    new ImageComboBoxItem(PxResource.GetStringControls("January"), 1),
                    new ImageComboBoxItem(PxResource.GetStringControls("February"), 2),
                    new ImageComboBoxItem(PxResource.GetStringControls("March"), 3),
                    new ImageComboBoxItem(PxResource.GetStringControls("April"), 4),
                    new ImageComboBoxItem(PxResource.GetStringControls("May"), 5),
                    new ImageComboBoxItem(PxResource.GetStringControls("June"), 6),
                    new ImageComboBoxItem(PxResource.GetStringControls("July"), 7),
                    new ImageComboBoxItem(PxResource.GetStringControls("August"), 8),
                    new ImageComboBoxItem(PxResource.GetStringControls("September"), 9),
                    new ImageComboBoxItem(PxResource.GetStringControls("October"), 10),
                    new ImageComboBoxItem(PxResource.GetStringControls("November"), 11),
                    new ImageComboBoxItem(PxResource.GetStringControls("December"), 12) });
                return rep;
            }

            /// <summary>
            /// The stored value marks trouble: false displays as Correct and true displays as
            /// Incorrect.
            /// </summary>
            public RepositoryItemImageComboBox GetRepositoryItemImageComboBox_Addr_Trouble()
            {
                RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
                rep.Items.AddRange(new ImageComboBoxItem[] { 
                    new ImageComboBoxItem(PxResource.GetStringControls("Correct"), false),
                    new ImageComboBoxItem(PxResource.GetStringControls("Incorrect"), true) });
                return rep;
            }

            /// <summary>
            /// Shows icons only, unless showDescription is true, in which case the items also carry
            /// localized captions.
            /// </summary>
            public RepositoryItemImageComboBox GetRepositoryItemImageComboBox_Sex(bool showDescription)
            {
                ImageCollection images = collection.ImageCollection16;
                RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
                rep.SmallImages = images;
                rep.GlyphAlignment = HorzAlignment.Center;
                rep.Items.Assign(GetImageComboBoxItemCollection_Sex(showDescription));

                return rep;
            }
            /// <summary>
            /// Values are the strings M and F, each with its own icon. Descriptions are set only
            /// when showDescription is true.
            /// </summary>
            public ImageComboBoxItemCollection GetImageComboBoxItemCollection_Sex(bool showDescription)
            {
                ImageCollection images = collection.ImageCollection16;
                ImageComboBoxItem itemMale = new ImageComboBoxItem();
                ImageComboBoxItem itemFemale = new ImageComboBoxItem();
                itemMale.Value = "M";
                itemMale.ImageIndex = images.Images.IndexOf(images.Images["Male"]);
                itemFemale.Value = "F";
                itemFemale.ImageIndex = images.Images.IndexOf(images.Images["Female"]);
                if (showDescription)
                {
                    itemMale.Description = PxResource.GetStringControls("Male");
                    itemFemale.Description = PxResource.GetStringControls("Female");
                }

                // The temporary editor is used only as the owner of the new items, and its Items
                // collection is what the caller receives.
                RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
                rep.Items.AddRange(new ImageComboBoxItem[] { itemMale, itemFemale });
                return rep.Items;
            }

            public RepositoryItemImageComboBox GetRepositoryItemImageComboBox_Foreigner()
            {
                RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
                rep.Items.AddRange(new ImageComboBoxItem[] { 
                    new ImageComboBoxItem(PxResource.GetStringControls("True"), true),
                    new ImageComboBoxItem(PxResource.GetStringControls("False"), false) });
                return rep;
            }

            /// <summary>
            /// Built from the supplier client-type items, with the Person and Organize icons,
            /// rather than from the customer list.
            /// </summary>
            public RepositoryItemImageComboBox GetRepositoryItemImageComboBox_ClientType(bool showDescription)
            {
                ImageCollection images = collection.ImageCollection16;
                RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
                rep.SmallImages = images;
                rep.GlyphAlignment = HorzAlignment.Center;
                rep.Items.Assign(GetImageComboBoxItemCollection_SupplierClientType(showDescription));
                return rep;

            }
            /// <summary>
            /// Values are 0 for a person and 1 for an organization, shown with the Person1 and
            /// Customer icons.
            /// </summary>
            public ImageComboBoxItemCollection GetImageComboBoxItemCollection_CustomerClientType(bool showDescription)
            {
                ImageCollection images = collection.ImageCollection16;
                ImageComboBoxItem itemPersonal = new ImageComboBoxItem();
                ImageComboBoxItem itemOrganization = new ImageComboBoxItem();
                itemPersonal.Value = 0;
                itemPersonal.ImageIndex = images.Images.IndexOf(images.Images["Person1"]);
                itemOrganization.Value = 1;
                itemOrganization.ImageIndex = images.Images.IndexOf(images.Images["Customer"]);
                if (showDescription)
                {
                    itemPersonal.Description = PxResource.GetStringControls("Personal");
                    itemOrganization.Description = PxResource.GetStringControls("Organization");
                }

                RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
                rep.Items.AddRange(new ImageComboBoxItem[] { itemPersonal, itemOrganization });
                return rep.Items;
            }
            /// <summary>
            /// Uses the same values as the customer list, 0 and 1, but with the Person and Organize
            /// icons.
            /// </summary>
            public ImageComboBoxItemCollection GetImageComboBoxItemCollection_SupplierClientType(bool showDescription)
            {
                ImageCollection images = collection.ImageCollection16;
                ImageComboBoxItem itemPersonal = new ImageComboBoxItem();
                ImageComboBoxItem itemOrganization = new ImageComboBoxItem();
                itemPersonal.Value = 0;
                itemPersonal.ImageIndex = images.Images.IndexOf(images.Images["Person"]);
                itemOrganization.Value = 1;
                itemOrganization.ImageIndex = images.Images.IndexOf(images.Images["Organize"]);
                if (showDescription)
                {
                    itemPersonal.Description = PxResource.GetStringControls("Personal");
                    itemOrganization.Description = PxResource.GetStringControls("Organization");
                }

                RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
                rep.Items.AddRange(new ImageComboBoxItem[] { itemPersonal, itemOrganization });
                return rep.Items;
            }

            /// <summary>
            /// The items carry only the values true and false, with no caption or image set here.
            /// </summary>
            public RepositoryItemImageComboBox GetRepositoryItemImageComboBox_TrueFalse()
            {
                RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
                rep.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem(true), new ImageComboBoxItem(false) });
                return rep;
            }

            public RepositoryItemImageComboBox GetRepositoryItemImageComboBox_VatType()
            {
                RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
                rep.Items.Assign(GetImageComboBoxItemCollection_VatType());
                return rep;
            }
            /// <summary>
            /// Values 0, 1 and 2 map to Inclusive, Exclusive and NonVat, with localized captions
            /// and no images. The editor built from this list has no image list set.
            /// </summary>
            public ImageComboBoxItemCollection GetImageComboBoxItemCollection_VatType()
            {
                ImageComboBoxItem itemInclusive = new ImageComboBoxItem();
                ImageComboBoxItem itemExclusive = new ImageComboBoxItem();
                ImageComboBoxItem itemNonVat = new ImageComboBoxItem();
                itemInclusive.Description = PxResource.GetStringControls("Inclusive");
                itemExclusive.Description = PxResource.GetStringControls("Exclusive");
                itemNonVat.Description = PxResource.GetStringControls("NonVat");
                itemInclusive.Value = 0;
                itemExclusive.Value = 1;
                itemNonVat.Value = 2;
                RepositoryItemImageComboBox rep = new RepositoryItemImageComboBox();
                rep.Items.AddRange(new ImageComboBoxItem[] { itemInclusive, itemExclusive, itemNonVat });
                return rep.Items;
            }
        }
       
    }
}
