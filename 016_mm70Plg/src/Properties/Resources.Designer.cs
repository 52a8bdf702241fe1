namespace mm70Plg判定.Properties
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("mm70Plg判定.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap AzureTable_color_16x
        {
            get
            {
                object obj = ResourceManager.GetObject("AzureTable_color_16x", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Exportsettingstoafile_11195
        {
            get
            {
                object obj = ResourceManager.GetObject("Exportsettingstoafile_11195", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Settings_48x
        {
            get
            {
                object obj = ResourceManager.GetObject("Settings_48x", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Warning_yellow_7231_21x20
        {
            get
            {
                object obj = ResourceManager.GetObject("Warning_yellow_7231_21x20", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
