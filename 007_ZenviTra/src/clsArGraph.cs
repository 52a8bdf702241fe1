/*
 * Drives a line chart on an ActiveReports section report that plots ten fixed points. The caller
 * first hands over the chart control and the axis limits through the write-only properties. It
 * then calls doGraphInit once to configure the Y axis and create ten placeholder points at X 1 to
 * 10. After that it sets the ten DataPointValue properties and calls doHandle, which copies each
 * value into its point. A slot left at, or set to, -1 is flagged as an empty point instead of
 * being plotted at -1.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Chart;
using GrapeCity.ActiveReports.Chart.Graphics;


namespace ZenviTra
{
    /// <summary>
    /// グラフ生成 の概要の説明です。
    /// </summary>
    internal class clsArGraph
    {

        /// <summary>
        /// Chart being drawn. It stays null until 折り線 is set, and both doGraphInit and doHandle
        /// dereference it, so that setter must run first.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ChartControl cc = null;

        //グラフ必要データ
        private float dataPointValue0 = -1;
        /// <summary>
        /// Y values for points 1–10. -1 is the sentinel that doHandle turns into an empty point, so
        /// any slot the caller never sets stays empty.
        /// </summary>
        private float dataPointValue1 = -1;
        private float dataPointValue2 = -1;
        private float dataPointValue3 = -1;
        private float dataPointValue4 = -1;
        private float dataPointValue5 = -1;
        private float dataPointValue6 = -1;
        private float dataPointValue7 = -1;
        private float dataPointValue8 = -1;
        private float dataPointValue9 = -1;

        /// <summary>
        /// DoubleArray wrappers rebuilt from the floats on every doHandle call and assigned as the
        /// points' YValues.
        /// </summary>
        private DoubleArray pointValue0 = null;
        private DoubleArray pointValue1 = null;
        private DoubleArray pointValue2 = null;
        private DoubleArray pointValue3 = null;
        private DoubleArray pointValue4 = null;
        private DoubleArray pointValue5 = null;
        private DoubleArray pointValue6 = null;
        private DoubleArray pointValue7 = null;
        private DoubleArray pointValue8 = null;
        private DoubleArray pointValue9 = null;

        /// <summary>
        /// One Marker instance is shared by every point that has a value; markerInit styles it
        /// during doGraphInit.
        /// </summary>
        private Marker marker = new Marker();


        /// <summary>
        /// Y-axis range and tick step. Only doGraphInit reads them, so they must be set before it
        /// runs, and later changes have no effect until it is called again.
        /// </summary>
        private int maxAxis = 0;
        private int minAxis = 0;
        private int stepAxis = 10;

        /// <summary>
        /// グラフ個別プロパティ（コントロール）
        /// </summary>
        public float DataPointValue0
        {
            set
            {
                dataPointValue0 = value;
            }
        }
        public float DataPointValue1
        {
            set
            {
                dataPointValue1 = value;
            }
        }
        public float DataPointValue2
        {
            set
            {
                dataPointValue2 = value;
            }
        }
        public float DataPointValue3
        {
            set
            {
                dataPointValue3 = value;
            }
        }
        public float DataPointValue4
        {
            set
            {
                dataPointValue4 = value;
            }
        }
        public float DataPointValue5
        {
            set
            {
                dataPointValue5 = value;
            }
        }
        public float DataPointValue6
        {
            set
            {
                dataPointValue6 = value;
            }
        }
        public float DataPointValue7
        {
            set
            {
                dataPointValue7 = value;
            }
        }
        public float DataPointValue8
        {
            set
            {
                dataPointValue8 = value;
            }
        }
        public float DataPointValue9
        {
            set
            {
                dataPointValue9 = value;
            }
        }
        public int 軸最大値
        {
            set
            {
                maxAxis = value;
            }
        }
        public int 軸最小値
        {
            set
            {
                minAxis = value;
            }
        }
        public int 軸ステプ
        {
            set
            {

                stepAxis = value;
            }
        }

        /// <summary>
        /// Takes the chart whose first chart area and first series the other methods configure.
        /// That chart must already contain an axis named AxisY and at least one series.
        /// </summary>
        public GrapeCity.ActiveReports.SectionReportModel.ChartControl 折り線
        {
            set
            {
                cc = value;
            }
        }


        /// <summary>
        /// 初期化 プラグインの使用開始時に呼出し
        /// </summary>
        public void doGraphInit()
        {
            //垂直線設定・・・ここから////////////////
            GrapeCity.ActiveReports.Chart.Graphics.Line gl = new GrapeCity.ActiveReports.Chart.Graphics.Line();

            // This dash-dot line becomes the Y-axis major grid line below.
            gl.Style = GrapeCity.ActiveReports.Chart.Graphics.LineStyle.DashDot;

            cc.ChartAreas[0].Axes["AxisY"].SmartLabels = false;
            cc.ChartAreas[0].Axes["AxisY"].Max = maxAxis;
            cc.ChartAreas[0].Axes["AxisY"].Min = minAxis;
            cc.ChartAreas[0].Axes["AxisY"].MajorTick.Step = stepAxis;
            cc.ChartAreas[0].Axes["AxisY"].MajorTick.Step = 5;
            cc.ChartAreas[0].Axes["AxisY"].LabelsGap = 2;

            cc.ChartAreas[0].Axes["AxisY"].MajorTick.GridLine = gl;

            // A one-element array whose single entry is 0.0; each placeholder point is added with
            // it as its Y value.
            double[] val = new double[1];

            // Clearing first means repeated calls still leave exactly ten points, at X 1 to 10,
            // which doHandle reaches as indexes 0–9.
            cc.Series[0].Points.Clear();
            cc.Series[0].Points.AddXY(1, val);
            cc.Series[0].Points.AddXY(2, val);
            cc.Series[0].Points.AddXY(3, val);
            cc.Series[0].Points.AddXY(4, val);
            cc.Series[0].Points.AddXY(5, val);
            cc.Series[0].Points.AddXY(6, val);
            cc.Series[0].Points.AddXY(7, val);
            cc.Series[0].Points.AddXY(8, val);
            cc.Series[0].Points.AddXY(9, val);
            cc.Series[0].Points.AddXY(10, val);

            markerInit();
        }

        /// <summary>
        /// マーカー初期化
        /// </summary>
        private void markerInit()
        {
            // The transparent solid backdrop with a black outline draws each marker as an outlined
            // circle.
            marker.Backdrop = new Backdrop(System.Drawing.Color.Transparent);
            marker.Backdrop.Style = GrapeCity.ActiveReports.Chart.Graphics.BackdropStyle.Solid;

            marker.Line = new GrapeCity.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Black);

            //positionはいらない
            marker.Label = new LabelInfo(new GrapeCity.ActiveReports.Chart.Graphics.Line(System.Drawing.Color.Transparent, 0, GrapeCity.ActiveReports.Chart.Graphics.LineStyle.Solid), new Backdrop(System.Drawing.Color.Transparent), new FontInfo(System.Drawing.Color.Black, new System.Drawing.Font("Arial", 9)), "{Value}", Alignment.Center);
            // The label set above prints each point's value ({Value}) centred in black 9-pt Arial,
            // with a transparent border and background. The marker itself is a size-8 circle.
            marker.Size = 8;
            marker.Style = MarkerStyle.Circle;
        }


        /// <summary>
        /// ハンドル系の制御はこちらの処理
        /// </summary>
        public void doHandle()
        {
            // The series line is restyled as dash-dot at weight 1 on every call.
            GrapeCity.ActiveReports.Chart.Graphics.Line gl = new GrapeCity.ActiveReports.Chart.Graphics.Line();

            gl.Style = GrapeCity.ActiveReports.Chart.Graphics.LineStyle.DashDot;
            gl.Weight = 1;

            cc.Series[0].Line = gl;

            // Clearing and rebuilding means each call reflects the current dataPointValue fields,
            // not values left over from an earlier call.
            pointValue0 = null;
            pointValue1 = null;
            pointValue2 = null;
            pointValue3 = null;
            pointValue4 = null;
            pointValue5 = null;
            pointValue6 = null;
            pointValue7 = null;
            pointValue8 = null;
            pointValue9 = null;

            //20080131 dataPointを一旦、文字列として格納した後にdetaPointへ渡す
            pointValue0 = new DoubleArray(dataPointValue0.ToString());
            // Each float goes through its string form into a DoubleArray. For example, 12.5f
            // becomes "12.5" and the sentinel becomes "-1".
            pointValue1 = new DoubleArray(dataPointValue1.ToString());
            pointValue2 = new DoubleArray(dataPointValue2.ToString());
            pointValue3 = new DoubleArray(dataPointValue3.ToString());
            pointValue4 = new DoubleArray(dataPointValue4.ToString());
            pointValue5 = new DoubleArray(dataPointValue5.ToString());
            pointValue6 = new DoubleArray(dataPointValue6.ToString());
            pointValue7 = new DoubleArray(dataPointValue7.ToString());
            pointValue8 = new DoubleArray(dataPointValue8.ToString());
            pointValue9 = new DoubleArray(dataPointValue9.ToString());

            // Points[0] to Points[9] must already exist, which doGraphInit guarantees. Without
            // that call these indexes run past the end of the collection.
            cc.Series[0].Points[0].YValues = pointValue0;
            cc.Series[0].Points[1].YValues = pointValue1;
            cc.Series[0].Points[2].YValues = pointValue2;
            cc.Series[0].Points[3].YValues = pointValue3;
            cc.Series[0].Points[4].YValues = pointValue4;
            cc.Series[0].Points[5].YValues = pointValue5;
            cc.Series[0].Points[6].YValues = pointValue6;
            cc.Series[0].Points[7].YValues = pointValue7;
            cc.Series[0].Points[8].YValues = pointValue8;
            cc.Series[0].Points[9].YValues = pointValue9;


            float pv = 0f;
            // Each point is first reset to non-empty so an earlier empty flag does not carry over.
            // It is flagged empty again if its value reads back as -1 or it has no YValues. Only
            // points with YValues get the shared marker.
            for (int i = 0; i < 10; i++)
            {
                //20080130 推奨変換値- 1 を比較するように埋め込んでいたので描写がおかしく成っていた。2008版修正
                cc.Series[0].Points[i].IsEmpty = false;

                if (cc.Series[0].Points[i].YValues != null)
                {
                    // The Y value is read back as text and parsed; "-1" gives -1f, which matches
                    // the sentinel exactly. Any other value, including 0, is plotted.
                    pv = float.Parse(cc.Series[0].Points[i].YValues.ToString());
                    cc.Series[0].Points[i].Marker = marker;
                    if (pv == (float)-1) cc.Series[0].Points[i].IsEmpty = true;
                }
                else
                    cc.Series[0].Points[i].IsEmpty = true;
            }

        }

    }
}
