namespace mm70toolbox検索条件.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("mm70toolbox検索条件.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            object obj = ResourceManager.GetObject(name, resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        internal static global::System.Drawing.Bitmap action_add_16xLG { get { return GetBitmap("action_add_16xLG"); } }

        internal static global::System.Drawing.Bitmap AddtoFavorites_16x { get { return GetBitmap("AddtoFavorites_16x"); } }

        internal static global::System.Drawing.Bitmap AddtoFavorites_7331 { get { return GetBitmap("AddtoFavorites_7331"); } }

        internal static global::System.Drawing.Bitmap arrow_Forward_color_32xLG { get { return GetBitmap("arrow_Forward_color_32xLG"); } }

        internal static global::System.Drawing.Bitmap arrow_Forward_color_32xMD { get { return GetBitmap("arrow_Forward_color_32xMD"); } }

        internal static global::System.Drawing.Bitmap CheckIn_13188 { get { return GetBitmap("CheckIn_13188"); } }

        internal static global::System.Drawing.Bitmap CheckOutforEdit_13187 { get { return GetBitmap("CheckOutforEdit_13187"); } }

        internal static global::System.Drawing.Bitmap Clearallrequests_8816 { get { return GetBitmap("Clearallrequests_8816"); } }

        internal static global::System.Drawing.Bitmap ExpanderElement_10708 { get { return GetBitmap("ExpanderElement_10708"); } }

        internal static global::System.Drawing.Bitmap f12_SortDownArrowBlue { get { return GetBitmap("f12_SortDownArrowBlue"); } }

        internal static global::System.Drawing.Bitmap f12_SortDownArrowGrey { get { return GetBitmap("f12_SortDownArrowGrey"); } }

        internal static global::System.Drawing.Bitmap f12_SortUpArrowBlue { get { return GetBitmap("f12_SortUpArrowBlue"); } }

        internal static global::System.Drawing.Bitmap f12_SortUpArrowGrey { get { return GetBitmap("f12_SortUpArrowGrey"); } }

        internal static global::System.Drawing.Bitmap FilteredObject_13400_16x { get { return GetBitmap("FilteredObject_13400_16x"); } }

        internal static global::System.Drawing.Bitmap Find_5650 { get { return GetBitmap("Find_5650"); } }

        internal static global::System.Drawing.Bitmap Find_56501 { get { return GetBitmap("Find_56501"); } }

        internal static global::System.Drawing.Bitmap Help_6522 { get { return GetBitmap("Help_6522"); } }

        internal static global::System.Drawing.Bitmap Help_65221 { get { return GetBitmap("Help_65221"); } }

        internal static global::System.Drawing.Bitmap history { get { return GetBitmap("history"); } }

        internal static global::System.Drawing.Bitmap history1 { get { return GetBitmap("history1"); } }

        internal static global::System.Drawing.Bitmap HistoryTable_32x { get { return GetBitmap("HistoryTable_32x"); } }

        internal static global::System.Drawing.Icon Icon1
        {
            get
            {
                object obj = ResourceManager.GetObject("Icon1", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Intellitrace_stepback { get { return GetBitmap("Intellitrace_stepback"); } }

        internal static global::System.Drawing.Bitmap Intellitrace_stepback1 { get { return GetBitmap("Intellitrace_stepback1"); } }

        internal static global::System.Drawing.Bitmap Intellitrace_stepover { get { return GetBitmap("Intellitrace_stepover"); } }

        internal static global::System.Drawing.Bitmap MSHelpCollectionDefinitionFile_11560_32x { get { return GetBitmap("MSHelpCollectionDefinitionFile_11560_32x"); } }

        internal static global::System.Drawing.Bitmap PencilAngled_16xLG_color { get { return GetBitmap("PencilAngled_16xLG_color"); } }

        internal static global::System.Drawing.Bitmap search { get { return GetBitmap("search"); } }

        internal static global::System.Drawing.Bitmap TableFunction { get { return GetBitmap("TableFunction"); } }

        internal static global::System.Drawing.Bitmap TableFunction_16x { get { return GetBitmap("TableFunction_16x"); } }

        internal static global::System.Drawing.Bitmap user_32xLG { get { return GetBitmap("user_32xLG"); } }

        internal static global::System.Drawing.Bitmap Warning_yellow_7231_16x16_cyan { get { return GetBitmap("Warning_yellow_7231_16x16_cyan"); } }

        internal static global::System.Drawing.Bitmap Warning_yellow_7231_21x20 { get { return GetBitmap("Warning_yellow_7231_21x20"); } }

        internal static global::System.Drawing.Bitmap WF_48x { get { return GetBitmap("WF_48x"); } }

        internal static global::System.Drawing.Bitmap 差分arrow { get { return GetBitmap("差分arrow"); } }

        internal static global::System.Drawing.Bitmap 差分down { get { return GetBitmap("差分down"); } }

        internal static global::System.Drawing.Bitmap 差分up { get { return GetBitmap("差分up"); } }
    }
}
