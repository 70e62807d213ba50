/*
 * Translates captions and sets fonts on WinForms and DevExpress UI elements, using the current
 * PxResource language. Any element whose Tag starts with "%" counts as translatable: the rest of
 * the tag is a resource key given to PxResource.GetStringControls, and the result becomes the
 * caption. For example, a Tag of "%Save" looks up the key "Save". Each method walks one kind of
 * container: bar items, nav bar groups and links, control trees, grid views, vertical grid rows,
 * or layout items. Font changes go through GetThaiFont or GetEnglishFont, chosen by the language.
 */
using Elvotor.Resource;
using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.XtraNavBar;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;

namespace Elvotor.Util
{
    public static class PxAppearanceLanguage
    {
        /// <summary>
        /// Returns the font it is given, so the Thai branches below keep the font the element
        /// already has.
        /// </summary>
        public static Font GetThaiFont(Font font)
        {
            return font;
        }
        /// <summary>
        /// Also returns its argument, so the non-Thai branches leave fonts unchanged too.
        /// </summary>
        public static Font GetEnglishFont(Font font)
        {
            return font;
        }

        /// <summary>
        /// Turns off the bar manager's customization menus, then visits every bar item in the
        /// manager.
        /// </summary>
        public static void ChangeMenuBarCaption(BarManager manager)
        {
            manager.AllowCustomization = false;
            manager.AllowQuickCustomization = false;
            manager.AllowShowToolbarsPopup = false;
            foreach (BarItem item in manager.Items)
            {
                // Only tagged items get a new caption, and the leading "%" is removed before the
                // lookup.
                if (item.Tag != null && item.Tag.ToString().StartsWith("%"))
                {
                    item.Caption = PxResource.GetStringControls(item.Tag.ToString().Remove(0, 1));
                }

                // Unlike the caption, the font is set on every item, tagged or not: Tahoma 9.75pt
                // for Thai and Arial 9.75pt for any other language, for both the normal and
                // hovered states.
                if (PxResource.Language == PxResource.Languages.Thai)
                {
                    item.ItemAppearance.Normal.Font = PxStyle.FontTahoma9_75pt_Regular;
                    item.ItemAppearance.Hovered.Font = PxStyle.FontTahoma9_75pt_Regular;
                }
                else
                {
                    item.ItemAppearance.Normal.Font = PxStyle.FontArial9_75pt_Regular;
                    item.ItemAppearance.Hovered.Font = PxStyle.FontArial9_75pt_Regular;
                }
            }
        }

        /// <summary>
        /// Translates nav bar group captions and the captions of the items linked into each group,
        /// one level deep.
        /// </summary>
        public static void ChangeNavBarCaption(NavBarControl nav)
        {
            foreach (NavBarGroup group in nav.Groups)
            {
                if (group.Tag != null && group.Tag.ToString().StartsWith("%"))
                {
                    string tag = group.Tag.ToString().Remove(0, 1);
                    // Every "&" is removed from the resource text, so a string such as "&File"
                    // shows as "File".
                    group.Caption = PxResource.GetStringControls(tag).Replace("&", "");
                }

                if (group.ItemLinks.Count > 0)
                {
                    foreach (NavBarItemLink itemLink in group.ItemLinks)
                    {
                        // The caption is set on the shared NavBarItem behind the link, so every
                        // link to that item shows the new text.
                        NavBarItem item = itemLink.Item;
                        if (item.Tag != null && item.Tag.ToString().StartsWith("%"))
                        {
                            string ctrlStr = item.Tag.ToString().Remove(0, 1);
                            item.Caption = PxResource.GetStringControls(ctrlStr).Replace("&", "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the tag of the given control itself, then works through its whole child tree.
        /// </summary>
        public static void ChangeControlText(Control ctrl)
        {
            if (ctrl.Tag != null && ctrl.Tag.ToString().StartsWith("%"))
            {
                ctrl.Text = PxResource.GetStringControls(ctrl.Tag.ToString().Remove(0, 1));
            }

            foreach (Control ct in ctrl.Controls)
            {
                if (ct.Tag != null && ct.Tag.ToString().StartsWith("%"))
                {
                    ct.Text = PxResource.GetStringControls(ct.Tag.ToString().Remove(0, 1));
                }

                // Children that have their own children are handled by recursing into this method,
                // which checks the child's tag again before moving on to its descendants.
                if (ct.Controls.Count > 0)
                {
                    ChangeControlText(ct);
                }
            }
        }

        /// <summary>
        /// Unlike the Control overload, this changes only the controls in the collection and their
        /// descendants, not the container that owns the collection.
        /// </summary>
        public static void ChangeControlText(Control.ControlCollection ctrls)
        {
            foreach (Control ctrl in ctrls)
            {
                if (ctrl.Tag != null && ctrl.Tag.ToString().StartsWith("%"))
                {
                    ctrl.Text = PxResource.GetStringControls(ctrl.Tag.ToString().Remove(0, 1));
                }

                if (ctrl.Controls.Count > 0)
                {
                    ChangeControlText(ctrl.Controls);
                }
            }
        }

        public static void ChangeGridColumnCaption(GridControl gridControl)
        {
            // Views covers every view registered on the grid, not only the main view.
            for (int i = 0; i < gridControl.Views.Count; i++)
            {
                // BandedGridView derives from ColumnView, so a banded view goes through this
                // branch for its columns and then through the next branch for its bands.
                if (gridControl.Views[i] is DevExpress.XtraGrid.Views.Base.ColumnView)
                {
                    DevExpress.XtraGrid.Views.Base.ColumnView view = gridControl.Views[i] as DevExpress.XtraGrid.Views.Base.ColumnView;

                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
                    {
                        if (col.Tag != null && col.Tag.ToString().StartsWith("%"))
                        {
                            string tag = col.Tag.ToString().Remove(0, 1);
                            col.Caption = PxResource.GetStringControls(tag);
                            // The language picks the font helper, and it affects only tagged
                            // columns.
                            if (PxResource.Language == PxResource.Languages.Thai)
                            {
                                col.AppearanceHeader.Font = GetThaiFont(col.AppearanceHeader.Font);
                                col.AppearanceCell.Font = GetThaiFont(col.AppearanceCell.Font);
                            }
                            else
                            {
                                col.AppearanceHeader.Font = GetEnglishFont(col.AppearanceHeader.Font);
                                col.AppearanceCell.Font = GetEnglishFont(col.AppearanceCell.Font);
                            }
                        }
                    }
                }

                if (gridControl.Views[i] is DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)
                {
                    DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view = gridControl.Views[i] as DevExpress.XtraGrid.Views.BandedGrid.BandedGridView;
                    foreach (DevExpress.XtraGrid.Views.BandedGrid.GridBand band in view.Bands)
                    {
                        if (band.Tag != null && band.Tag.ToString().StartsWith("%"))
                        {
                            string tag = band.Tag.ToString().Remove(0, 1);
                            band.Caption = PxResource.GetStringControls(tag);
                            if (PxResource.Language == PxResource.Languages.Thai)
                            {
                                band.AppearanceHeader.Font = GetThaiFont(band.AppearanceHeader.Font);
                            }
                            else
                            {
                                band.AppearanceHeader.Font = GetEnglishFont(band.AppearanceHeader.Font);
                            }
                        }
                    }
                }
            }
        }

        public static void ChangeGridColumnCaption(GridView gridView)
        {
            // Uses the current application language for the caption text.
            ChangeGridColumnCaption(gridView, PxResource.Language);
        }

        /// <summary>
        /// The lang argument only picks the language of the caption text; the font branch below
        /// still follows PxResource.Language.
        /// </summary>
        public static void ChangeGridColumnCaption(GridView gridView, PxResource.Languages lang)
        {
            // A GridView is a ColumnView, so no cast is needed to reach Columns.
            DevExpress.XtraGrid.Views.Base.ColumnView view = gridView;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                if (col.Tag != null && col.Tag.ToString().StartsWith("%"))
                {
                    string tag = col.Tag.ToString().Remove(0, 1);
                    col.Caption = PxResource.GetStringControls(tag, lang);
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        col.AppearanceHeader.Font = GetThaiFont(col.AppearanceHeader.Font);
                        col.AppearanceCell.Font = GetThaiFont(col.AppearanceCell.Font);
                    }
                    else
                    {
                        col.AppearanceHeader.Font = GetEnglishFont(col.AppearanceHeader.Font);
                        col.AppearanceCell.Font = GetEnglishFont(col.AppearanceCell.Font);
                    }
                }
            }
        }

        /// <summary>
        /// Translates the tagged rows in the grid's Rows collection, setting the caption on the row
        /// properties and the font on the row appearance.
        /// </summary>
        public static void ChangeVGridControlCaption(VGridControl vGrid)
        {
            foreach (DevExpress.XtraVerticalGrid.Rows.BaseRow row in vGrid.Rows)
            {
                if (row.Tag != null && row.Tag.ToString().StartsWith("%"))
                {
                    string tag = row.Tag.ToString().Remove(0, 1);
                    // The caption goes on row.Properties, not on the row itself.
                    row.Properties.Caption = PxResource.GetStringControls(tag);
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        row.Appearance.Font = GetThaiFont(row.Appearance.Font);
                    }
                    else
                    {
                        row.Appearance.Font = GetEnglishFont(row.Appearance.Font);
                    }
                }
            }
        }

        /// <summary>
        /// Walks a layout item collection recursively, translating tagged items and then going into
        /// groups and tabbed groups.
        /// </summary>
        public static void ChangeLayoutControlText(LayoutGroupItemCollection collection)
        {
            foreach (BaseLayoutItem itm in collection)
            {
                if (itm.Tag != null && itm.Tag.ToString().StartsWith("%"))
                {
                    itm.Text = PxResource.GetStringControls(itm.Tag.ToString().Remove(0, 1));
                    if (PxResource.Language == PxResource.Languages.Thai)
                    {
                        itm.AppearanceItemCaption.Font = GetThaiFont(itm.AppearanceItemCaption.Font);
                    }
                    else
                    {
                        itm.AppearanceItemCaption.Font = GetEnglishFont(itm.AppearanceItemCaption.Font);
                    }
                }

                // A regular group goes into this recursion; a tabbed group is not a regular group
                // and is handled by the next branch.
                if (itm.IsGroup)
                {
                    ChangeLayoutControlText((itm as LayoutControlGroup).Items);
                }
                else if (itm is TabbedControlGroup)
                {

                    // A tab page can carry its own "%" tag, and its caption font is set through
                    // AppearanceGroup.
                    foreach (LayoutGroup g in (itm as TabbedControlGroup).TabPages)
                    {
                        if (g.Tag != null && g.Tag.ToString().StartsWith("%"))
                        {
                            g.Text = PxResource.GetStringControls(g.Tag.ToString().Remove(0, 1));
                            if (PxResource.Language == PxResource.Languages.Thai)
                            {
                                g.AppearanceGroup.Font = GetThaiFont(g.AppearanceGroup.Font);
                            }
                            else
                            {
                                g.AppearanceGroup.Font = GetEnglishFont(g.AppearanceGroup.Font);
                            }
                        }
                        // Each tab page is taken as a LayoutControlGroup so that its items can be
                        // translated as well.
                        ChangeLayoutControlText((g as LayoutControlGroup).Items);
                    }
                }
            }
        }
    }
}
