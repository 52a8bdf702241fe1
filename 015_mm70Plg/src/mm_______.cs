/*
 * Holds a fixed colour palette for the detail view. The internal constructor assigns every field
 * once through set色設定. The fields are public and mutable, so any later assignment changes the
 * colour for everyone holding this instance. The groups cover tab and panel backgrounds, the
 * judgment label, three risk-table shades (l, m, h), the judgment highlight and null background,
 * the four ckdrisk colours and the three kdmrisk colours.
 */
using System.Drawing;

namespace mm70Plg個人詳細
{
    public class mm詳細色設定
    {
        //-------------
        //本体の色設定
        //-------------
        public Color tabcBackGroundColorBody;
        /// <summary>
        /// Tab colour used for tabs that are not selected, a darker green than
        /// tabcBackGroundColorBody.
        /// </summary>
        public Color tabcBackGroundColorNonSel;
        public Color advBackGroundColorLeft;
        public Color advBackGroundColorBody;
        public Color lbl判定結果BackColor;
        public Color lbl判定結果ForeColor;
        public Color lbl脳血管リスク_表l;
        public Color lbl脳血管リスク_表m;
        public Color lbl脳血管リスク_表h;
        public Color panel特定健診_階層化BackColor;

        //------------------------------

        //色変換の色名で変数を使うために
        //定数宣言できないため変数宣言。
        //--------------------------------
        //判定色付きリストの色
        //BKColor
        public Color bgMark;  //        '判定色付き特定健診内項目表示の色
        //--------------------------------

        public Color bgNull;    //        'null値

        //脳心判定色付きリスト色
        public Color ckdrisk_g;
        public Color ckdrisk_y;
        public Color ckdrisk_o;
        public Color ckdrisk_r;

        //リスク症候群色
        public Color kdmrisk1;
        public Color kdmrisk2;
        public Color kdmrisk3;


        /// <summary>
        /// Only code in this assembly can create the palette, and it is fully filled on
        /// construction.
        /// </summary>
        internal mm詳細色設定()
        {
            set色設定();
        }

        /// <summary>
        /// Color.FromArgb with three arguments sets alpha to 255, so every colour here is fully
        /// opaque.
        /// </summary>
        private void set色設定()
        {

            tabcBackGroundColorBody = Color.FromArgb(220, 237, 222); // RGB(220 , 237 , 222)
            tabcBackGroundColorNonSel = Color.FromArgb(151, 206, 156);  //RGB(151 , 206 , 156)

            //本体advが色が被らないので個別指定
            advBackGroundColorLeft = Color.FromArgb(192, 192, 255); // RGB(192 , 192 , 255)
            advBackGroundColorBody = Color.FromArgb(240, 248, 255); // RGB(240 , 248 , 255)

            // The label pairs white text (255, 255, 255) with a mid blue-violet background (128,
            // 128, 255).
            lbl判定結果BackColor = Color.FromArgb(128, 128, 255); // RGB(128 , 128 , 255)
            lbl判定結果ForeColor = Color.FromArgb(255, 255, 255); // RGB(255 , 255 , 255)
            // The three risk-table shades all have red at 255 and blue decreasing from l to h
            // (128, 192, 128), with green falling from 255 to 192.
            lbl脳血管リスク_表l = Color.FromArgb(255, 255, 128); // RGB(255 , 255 , 128)
            lbl脳血管リスク_表m = Color.FromArgb(255, 224, 192); // RGB(255 , 224 , 192)
            lbl脳血管リスク_表h = Color.FromArgb(255, 192, 128); // RGB(255 , 192 , 128)
            bgMark = Color.FromArgb(255, 144, 144); // RGB(255 , 144 , 144)
            // bgNull is plain white, the same value as the judgment label's foreground.
            bgNull = Color.FromArgb(255, 255, 255); // RGB(255 , 255 , 255)
            ckdrisk_g = Color.FromArgb(144, 238, 144); // RGB(144 , 238 , 144)
            ckdrisk_y = Color.FromArgb(240, 230, 140); // RGB(240 , 230 , 140)
            ckdrisk_o = Color.FromArgb(244, 164, 96); // RGB(244 , 164 , 96)
            ckdrisk_r = Color.FromArgb(240, 128, 128); // RGB(240 , 128 , 128)
            // The three kdmrisk shades are light pastels, each with two channels at 255 or 192.
            kdmrisk1 = Color.FromArgb(192, 255, 255); // RGB(192 , 255 , 255)
            kdmrisk2 = Color.FromArgb(255, 255, 192); // RGB(255 , 255 , 192)
            kdmrisk3 = Color.FromArgb(255, 192, 192); // RGB(255 , 192 , 192)

        }




    }
}
