/*
 * Host plugin entry point that opens FormMain for one checkup record. doExec with type 90 switches
 * the plugin to modal display, and nothing in this class turns that back off. doShow stores the
 * host's group, fiscal year and record ID from the first argument, then opens FormMain as a dialog
 * or a modeless child. doExec therefore has to run before doShow for the modal mode to take
 * effect.
 */
using System;
using System.Windows.Forms;
using mm50simple;
using Norrevo.Multimarker.Utils;

namespace mm70Plg個人詳細
{
    public class mmPlugin : mm50simple.mmPluginBase
    {

        internal mm団体 mmActive団体;
        internal DateTime x健診年度;
        internal int xStatus = 0;
        internal int mmActiveRID;
        public int Status
        {
            get { return this.xStatus; }
        }
        public string Version
        {
            get
            {
                return mm50DllUtils.myAppVersion();
            }
        }

        private bool xShowdialog = false;
        /// <summary>
        /// Only type 90 has an effect here, and it sets the modal flag; every other type is
        /// ignored.
        /// </summary>
        public override void doExec(mmPluginParameter pa, int nType)
        {
            if (nType == 90)
            {
                xShowdialog = true;
            }
        }

        public override void doInit()
        {
        }

        public override void doShow(mmPluginParameter pa)
        {
            var parentForm = (Form)pa.親フォーム;
            this.mmActive団体 = pa.団体;
            this.x健診年度 = pa.健診年度;

            string mmIDs = pa.args[0];
            // int.Parse throws on non-numeric text, and pa.args must contain at least one element.
            mmActiveRID = int.Parse(pa.args[0]);
            FormMain frmM = new FormMain();
            // FormMain gets this plugin instance, through which it can reach the stored group,
            // fiscal year and record ID.
            frmM.mmActivePlugin = this;
            if (this.xShowdialog)
            {
                frmM.ShowDialog(parentForm);
            }
            else
            {
                frmM.Show(parentForm);
            }
        }

        /// <summary>
        /// dll のタイトル
        /// </summary>
        public string タイトル
        {
            get
            {
                return mm50DllUtils.myAppTitle();
            }
        }

        /// <summary>
        /// dll の説明
        /// </summary>
        public string 説明
        {
            get
            {
                return mm50DllUtils.myAppDescription();
            }
        }

        public bool Enabled
        {
            get
            {
                return true;
            }
        }
    }
}
