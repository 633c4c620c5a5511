/*
 * Card view color-scale format condition that re-exposes ShowInColumn so the designer attaches a
 * column-list converter.
 */
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.WebUtils;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
namespace DevExpress.Web {
    public class CardViewFormatConditionColorScale : GridFormatConditionColorScale {
        [
        DefaultValue(""), NotifyParentProperty(true), Localizable(false), Description("Gets or sets a value that specifies a column to which the current conditional formatting will be applied."),
        TypeConverter("DevExpress.Web.Design.GridViewColumnsConverter, DevExpress.Web.v18.2.Design, Version=18.2.15.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        public new string ShowInColumn {
            get { return base.ShowInColumn; }
            set { base.ShowInColumn = value; }
        }
    }
}
