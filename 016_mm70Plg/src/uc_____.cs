/*
 * User control that picks a risk colour level from a drop-down and shows the matching colour in
 * the panel beside it. The combo lists the keys of diColors, its value is the mapped int, and each
 * selection change repaints the panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace mm70Plg判定
{
    public partial class uc危険因子色 : UserControl
    {
        Dictionary<string, int> diColors = new Dictionary<string, int> { 
            { "1", 1 },
            { "4", 4 },
            { "5", 5 },
            { "6", 6 },
            { "7", 7 },
            { "8", 8 },
            { "9", 9 },
        };

        public uc危険因子色()
        {
            InitializeComponent();

            comboBox1.DisplayMember = "Key";
            comboBox1.ValueMember = "Value";
            // Reversing the dictionary lists levels from 9 down to 1. The combo shows Key and
            // returns Value through SelectedValue.
            comboBox1.DataSource = diColors.Reverse().ToList();
            
            comboBox1.SelectedValue = 1;
        }

        /// <summary>
        /// Reads and writes the level through the combo's value; setting a value not in diColors
        /// leaves no valid selection.
        /// </summary>
        public int mmSelectedRisk
        {
            get { return (int)comboBox1.SelectedValue; }
            set { comboBox1.SelectedValue = value; }
        }
        
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int v = (int)comboBox1.SelectedValue;
                // Level 1 is shown as white, and every other level takes its colour from mm40判定値色.
                // Any error is shown in a message box instead of being thrown.
                System.Drawing.Color color = v == 1 ? Color.White : mm50simple.実行環境.色設定.mm40判定値色(v);
                panelColor0.BackColor = color;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void uc危険因子色_Load(object sender, EventArgs e)
        {

        }
    }
}
