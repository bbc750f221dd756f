/*
 * Draws the small vector glyphs, balloon labels and scale changes for FormMain's waveform graphs,
 * and converts between sample times, voltages and pixel positions. Glyphs take two steps:
 * getNumPoint or getLxPoint fills a Point array with vertices relative to an origin and marks
 * unused slots with -1. Then drawSeg1Char or drawLx joins neighbouring vertices until it reaches
 * that marker, so a builder must run on an array before its drawer. drawBalloon runs for one
 * segment at a time, using iDrawSegment, whichMainGraphDraw and the per-file fields
 * balloonDrawSegA/B and graphLenA/B; these persist between calls, so a balloon settles on a single
 * segment. CreateGraphPreview and FindPreviewIndex turn samples into pixel points and find the
 * index range covering the visible window, while AdjustVoltScale and CenterVoltScale use the main
 * graph's minimum and maximum to pick a voltage zoom step and a vertical scroll position.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using KHADATACONV3Lib;

namespace VfFileAnalyzer3
{
    public partial class FormMain
    {
        #region セグメント印の描画処理
        /// <summary>
        /// Fills pn with one digit's vertices as a single connected path from the cell origin pOrg,
        /// for drawSeg1Char to stroke. Each vertex is computed from the one before it, so the index
        /// order is the stroke order and reordering the assignments changes the shape. pn must hold
        /// at least SETDATA_ITEMCOUNT points. For any Num outside 0 to 9 no case matches, the whole
        /// array keeps the -1 marker, and nothing is drawn.
        /// </summary>
        public void getNumPoint(int Num, Point pOrg, ref Point[] pn)
        {
            int i;

            // 初期化
            for (i = 0; i < SETDATA_ITEMCOUNT; i++)
            {
                // -1 marks the end of the path, because drawSeg1Char stops at the first vertex
                // whose X is negative; pOrg must therefore keep every real vertex at X of 0 or
                // more, or the path is cut short there.
                pn[i].X = -1;
                pn[i].Y = -1;
            }

            // 数値に対応するポイントを代入
            switch (Num)
            {
                // Digit 1: with pOrg at (10,20) the path is (12,21), (13,20) for the top tick,
                // down the stem to (13,27), then (12,27) and (14,27), so the last two strokes
                // retrace a short foot.
                case 1:
                    pn[0].X = pOrg.X + 2; pn[0].Y = pOrg.Y + 1;
                    pn[1].X = pn[0].X + 1; pn[1].Y = pn[0].Y - 1;
                    pn[2].X = pn[1].X; pn[2].Y = pn[1].Y + 7;
                    pn[3].X = pn[2].X - 1; pn[3].Y = pn[2].Y;
                    pn[4].X = pn[3].X + 2; pn[4].Y = pn[3].Y;
                    break;
                // Digit 2, relative to pOrg: arcs over the top from (1,1) to (5,2), runs
                // diagonally down to (1,6), steps to (1,7) and ends with a base stroke to (5,7).
                case 2:
                    pn[0].X = pOrg.X + 1; pn[0].Y = pOrg.Y + 1;
                    pn[1].X = pn[0].X + 1; pn[1].Y = pn[0].Y - 1;
                    pn[2].X = pn[1].X + 2; pn[2].Y = pn[1].Y;
                    pn[3].X = pn[2].X + 1; pn[3].Y = pn[2].Y + 1;
                    pn[4].X = pn[3].X; pn[4].Y = pn[3].Y + 1;
                    pn[5].X = pn[4].X - 4; pn[5].Y = pn[4].Y + 4;
                    pn[6].X = pn[5].X; pn[6].Y = pn[5].Y + 1;
                    pn[7].X = pn[6].X + 4; pn[7].Y = pn[6].Y;
                    break;
                // Digit 3, relative to pOrg: the upper bowl runs from (1,1) round to (3,3) at the
                // middle, doubles back one pixel and the lower bowl runs from (4,3) round to
                // (1,6).
                case 3:
                    pn[0].X = pOrg.X + 1; pn[0].Y = pOrg.Y + 1;
                    pn[1].X = pn[0].X + 1; pn[1].Y = pn[0].Y - 1;
                    pn[2].X = pn[1].X + 2; pn[2].Y = pn[1].Y;
                    pn[3].X = pn[2].X + 1; pn[3].Y = pn[2].Y + 1;
                    pn[4].X = pn[3].X; pn[4].Y = pn[3].Y + 1;
                    pn[5].X = pn[4].X - 1; pn[5].Y = pn[4].Y + 1;
                    pn[6].X = pn[5].X - 1; pn[6].Y = pn[5].Y;
                    pn[7].X = pn[6].X + 1; pn[7].Y = pn[6].Y;
                    pn[8].X = pn[7].X + 1; pn[8].Y = pn[7].Y + 1;
                    pn[9].X = pn[8].X; pn[9].Y = pn[8].Y + 2;
                    // The vertex in slot GRAPH_DEFAULT_HSCALEMAXINDEX is derived from pn[9] and is
                    // the base for pn[11]; drawSeg1Char only joins neighbouring slots, so that
                    // slot has to be the one between them for the stroke to stay unbroken.
                    pn[GRAPH_DEFAULT_HSCALEMAXINDEX].X = pn[9].X - 1; pn[GRAPH_DEFAULT_HSCALEMAXINDEX].Y = pn[9].Y + 1;
                    pn[11].X = pn[GRAPH_DEFAULT_HSCALEMAXINDEX].X - 2; pn[11].Y = pn[GRAPH_DEFAULT_HSCALEMAXINDEX].Y;
                    pn[12].X = pn[11].X - 1; pn[12].Y = pn[11].Y - 1;
                    break;
                // Digit 4, relative to pOrg: starts at the right end of the crossbar (5,4), runs
                // left to (1,4), climbs diagonally to (4,0) and ends with the full stem down to
                // (4,7).
                case 4:
                    pn[0].X = pOrg.X + 5; pn[0].Y = pOrg.Y + 4;
                    pn[1].X = pn[0].X - 4; pn[1].Y = pn[0].Y;
                    pn[2].X = pn[1].X; pn[2].Y = pn[1].Y - 1;
                    pn[3].X = pn[2].X + 3; pn[3].Y = pn[2].Y - 3;
                    pn[4].X = pn[3].X; pn[4].Y = pn[3].Y + 7;
                    break;
                // Digit 5, relative to pOrg: top bar from (5,0) to (1,0), down to (1,3), across to
                // (4,3), then round the bowl to end at (1,6).
                case 5:
                    pn[0].X = pOrg.X + 5; pn[0].Y = pOrg.Y;
                    pn[1].X = pn[0].X - 4; pn[1].Y = pn[0].Y;
                    pn[2].X = pn[1].X; pn[2].Y = pn[1].Y + 3;
                    pn[3].X = pn[2].X + 3; pn[3].Y = pn[2].Y;
                    pn[4].X = pn[3].X + 1; pn[4].Y = pn[3].Y + 1;
                    pn[5].X = pn[4].X; pn[5].Y = pn[4].Y + 2;
                    pn[6].X = pn[5].X - 1; pn[6].Y = pn[5].Y + 1;
                    pn[7].X = pn[6].X - 2; pn[7].Y = pn[6].Y;
                    pn[8].X = pn[7].X - 1; pn[8].Y = pn[7].Y - 1;
                    break;
                // Digit 6, relative to pOrg: starts on the top at (4,0), curves down the left side
                // to (1,6), round the bottom and up the right side, and closes the loop at (2,3).
                case 6:
                    pn[0].X = pOrg.X + 4; pn[0].Y = pOrg.Y;
                    pn[1].X = pn[0].X - 1; pn[1].Y = pn[0].Y;
                    pn[2].X = pn[1].X - 2; pn[2].Y = pn[1].Y + 2;
                    pn[3].X = pn[2].X; pn[3].Y = pn[2].Y + 4;
                    pn[4].X = pn[3].X + 1; pn[4].Y = pn[3].Y + 1;
                    pn[5].X = pn[4].X + 2; pn[5].Y = pn[4].Y;
                    pn[6].X = pn[5].X + 1; pn[6].Y = pn[5].Y - 1;
                    pn[7].X = pn[6].X; pn[7].Y = pn[6].Y - 2;
                    pn[8].X = pn[7].X - 1; pn[8].Y = pn[7].Y - 1;
                    pn[9].X = pn[8].X - 2; pn[9].Y = pn[8].Y;
                    break;
                // Digit 7: with pOrg at (10,20) the path is (11,20), (15,20), (12,27), a 4-pixel
                // top bar and one diagonal down 7 rows.
                case 7:
                    pn[0].X = pOrg.X + 1; pn[0].Y = pOrg.Y;
                    pn[1].X = pn[0].X + 4; pn[1].Y = pn[0].Y;
                    pn[2].X = pn[1].X - 3; pn[2].Y = pn[1].Y + 7;
                    break;
                // Digit 8 is one figure-of-eight path from (1,2) over the top, across the waist at
                // (2,3) and round the lower bowl to (5,4), relative to pOrg.
                case 8:
                    pn[0].X = pOrg.X + 1; pn[0].Y = pOrg.Y + 2;
                    pn[1].X = pn[0].X; pn[1].Y = pn[0].Y - 1;
                    pn[2].X = pn[1].X + 1; pn[2].Y = pn[1].Y - 1;
                    pn[3].X = pn[2].X + 2; pn[3].Y = pn[2].Y;
                    pn[4].X = pn[3].X + 1; pn[4].Y = pn[3].Y + 1;
                    pn[5].X = pn[4].X; pn[5].Y = pn[4].Y + 1;
                    pn[6].X = pn[5].X - 1; pn[6].Y = pn[5].Y + 1;
                    pn[7].X = pn[6].X - 2; pn[7].Y = pn[6].Y;
                    pn[8].X = pn[7].X - 1; pn[8].Y = pn[7].Y + 1;
                    pn[9].X = pn[8].X; pn[9].Y = pn[8].Y + 2;
                    pn[GRAPH_DEFAULT_HSCALEMAXINDEX].X = pn[9].X + 1; pn[GRAPH_DEFAULT_HSCALEMAXINDEX].Y = pn[9].Y + 1;
                    pn[11].X = pn[GRAPH_DEFAULT_HSCALEMAXINDEX].X + 2; pn[11].Y = pn[GRAPH_DEFAULT_HSCALEMAXINDEX].Y;
                    pn[12].X = pn[11].X + 1; pn[12].Y = pn[11].Y - 1;
                    // This last vertex sits in slot MAX_SEGMENTCOUNT_AUTOTEST, the highest slot
                    // drawSeg1Char will join, so no digit can use a later slot.
                    pn[MAX_SEGMENTCOUNT_AUTOTEST].X = pn[12].X; pn[MAX_SEGMENTCOUNT_AUTOTEST].Y = pn[12].Y - 2;
                    break;
                // Digit 9, relative to pOrg: the upper loop runs from the junction at (4,4) round
                // to (5,1), then the tail goes down to (5,5) and curves to (2,7).
                case 9:
                    pn[0].X = pOrg.X + 4; pn[0].Y = pOrg.Y + 4;
                    pn[1].X = pn[0].X - 2; pn[1].Y = pn[0].Y;
                    pn[2].X = pn[1].X - 1; pn[2].Y = pn[1].Y - 1;
                    pn[3].X = pn[2].X; pn[3].Y = pn[2].Y - 2;
                    pn[4].X = pn[3].X + 1; pn[4].Y = pn[3].Y - 1;
                    pn[5].X = pn[4].X + 2; pn[5].Y = pn[4].Y;
                    pn[6].X = pn[5].X + 1; pn[6].Y = pn[5].Y + 1;
                    pn[7].X = pn[6].X; pn[7].Y = pn[6].Y + 4;
                    pn[8].X = pn[7].X - 2; pn[8].Y = pn[7].Y + 2;
                    pn[9].X = pn[8].X - 1; pn[9].Y = pn[8].Y;
                    break;
                // Digit 0, relative to pOrg: down the left side from (1,1), along the bottom, up
                // the right side and back along the top to (2,0); it does not return to (1,1), so
                // the top-left corner is left as a one-pixel diagonal gap.
                case 0:
                    pn[0].X = pOrg.X + 1; pn[0].Y = pOrg.Y + 1;
                    pn[1].X = pn[0].X; pn[1].Y = pn[0].Y + 5;
                    pn[2].X = pn[1].X + 1; pn[2].Y = pn[1].Y + 1;
                    pn[3].X = pn[2].X + 2; pn[3].Y = pn[2].Y;
                    pn[4].X = pn[3].X + 1; pn[4].Y = pn[3].Y - 1;
                    pn[5].X = pn[4].X; pn[5].Y = pn[4].Y - 5;
                    pn[6].X = pn[5].X - 1; pn[6].Y = pn[5].Y - 1;
                    pn[7].X = pn[6].X - 2; pn[7].Y = pn[6].Y;
                    break;
            }
        }

        /// <summary>
        /// Strokes a path built by getNumPoint by joining pn[i] to pn[i+1] for each neighbouring
        /// pair. It returns at the first following vertex with negative X, or once the next index
        /// would pass MAX_SEGMENTCOUNT_AUTOTEST, so it draws no more than MAX_SEGMENTCOUNT_AUTOTEST
        /// lines.
        /// </summary>
        public void drawSeg1Char(Graphics grp, Pen penNum, Point[] pn)
        {
            for (int i = 0; i < SETDATA_ITEMCOUNT; i++)
            {
                if ((i + 1) > MAX_SEGMENTCOUNT_AUTOTEST)
                {
                    return;
                }
                // pn[0] itself is never tested; a path draws anything only when at least two
                // vertices are set, and an all -1 array draws nothing.
                if (pn[i + 1].X < 0)
                {
                    return;
                }
                grp.DrawLine(penNum, pn[i], pn[i + 1]);
            }
        }

        /// <summary>
        /// Draws a horizontal line nLen pixels long, starting one pixel left of pOrg.X and offset
        /// by GRAPH_DEFAULT_HSCALEMAXINDEX in Y, with an arrowhead at its right end and, when
        /// bLeftArrow is set, a mirrored head at its left end.
        /// </summary>
        public void drawSegArrow(Graphics grp, Pen penNum, Point pOrg, int nLen, bool bLeftArrow)
        {
            Point pline1 = new Point(pOrg.X - 1, pOrg.Y + GRAPH_DEFAULT_HSCALEMAXINDEX);
            Point pline2 = new Point(pline1.X + nLen, pline1.Y);
            // The head is two short vertical strokes stepping back from the tip, joined by
            // diagonals: with the tip at (50,30) the path is (50,30), (49,29), (49,31), (48,32),
            // (48,28), spanning one pixel either side of the line and then two.
            Point pline3 = new Point(pline2.X - 1, pline2.Y - 1);
            Point pline4 = new Point(pline3.X, pline3.Y + 2);
            Point pline5 = new Point(pline4.X - 1, pline4.Y + 1);
            Point pline6 = new Point(pline5.X, pline5.Y - 4);
            grp.DrawLine(penNum, pline1, pline2);
            grp.DrawLine(penNum, pline2, pline3);
            grp.DrawLine(penNum, pline3, pline4);
            grp.DrawLine(penNum, pline4, pline5);
            grp.DrawLine(penNum, pline5, pline6);

            if (bLeftArrow)
            {
                // The left head mirrors the right one about pline1, with its strokes one and two
                // pixels to the right of the line's start.
                Point pline1_1 = new Point(pline1.X + 1, pline1.Y - 1);
                Point pline1_2 = new Point(pline1_1.X, pline1_1.Y + 2);
                Point pline1_3 = new Point(pline1_2.X + 1, pline1_2.Y + 1);
                Point pline1_4 = new Point(pline1_3.X, pline1_3.Y - 4);
                grp.DrawLine(penNum, pline1, pline1_1);
                grp.DrawLine(penNum, pline1_1, pline1_2);
                grp.DrawLine(penNum, pline1_2, pline1_3);
                grp.DrawLine(penNum, pline1_3, pline1_4);
            }
        }
        #endregion

        #region  バルーン描画処理

        /// <summary>
        /// Draws one leader line with its label, chosen by Ch (0, 1 or 2; any other value draws
        /// nothing), on the graph of whichever file whichMainGraphDraw selects, using the pixel
        /// points ps of segment iDrawSegment. The label's sample index comes from a scaled base
        /// offset that getBalloonOrigin moves to the nearby point with the smallest Y. The label
        /// appears only on the segment held in balloonDrawSegA or balloonDrawSegB. Those fields and
        /// graphLenA/graphLenB persist between calls, so the result depends on the order in which
        /// segments are drawn.
        /// </summary>
        public void drawBalloon(Graphics grp, Point[] ps, int Ch)
        {
            int len = 0;

            double scaleHorz = GetTimeGridScale(GraphType.Main);
            int bn_x1;
            int bn_x2;
            int bn_x3;
            int bn_x1B;
            int bn_x2B;
            int bn_x3B;
            // Base sample indices scale with the main time grid and round to nearest: at scaleHorz
            // 1.5 the values 18, 48 and 78 give 27, 72 and 117. File B uses 108, 138 and 168, so
            // its labels fall further along than file A's.
            bn_x1 = (int)(18 * scaleHorz + 0.5);
            bn_x2 = (int)(48 * scaleHorz + 0.5);
            bn_x3 = (int)(78 * scaleHorz + 0.5);
            bn_x1B = (int)(108 * scaleHorz + 0.5);
            bn_x2B = (int)(138 * scaleHorz + 0.5);
            bn_x3B = (int)(168 * scaleHorz + 0.5);

            Pen myPen1, myPen2, myPen3;
            // Each label has its own colour, Ch 0 myPen1, Ch 1 myPen2 and Ch 2 myPen3, and a
            // leader line shares its pen with its label.
            myPen1 = new Pen(Color.LightYellow, 1.5f);
            myPen2 = new Pen(Color.LightCyan, 1.5f);
            myPen3 = new Pen(Color.MistyRose, 1.5f);


            int stpoint;
            //////////////////////////////////////////////
            //ファイルA
            //////////////////////////////////////////////
            stpoint = stMainGraphDraw.intHorzOffsetA;
            // Only the file selected by whichMainGraphDraw is handled in one call, so the A and B
            // blocks never both run.
            if (whichMainGraphDraw == GraphDrawType.FileA)
            {

                //サンプリングポイントがグラフ範囲外の場合があるので、その判定を入れる
                bn_x1 = getBalloonOrigin(bn_x1, ps);
                bn_x2 = getBalloonOrigin(bn_x2, ps);
                bn_x3 = getBalloonOrigin(bn_x3, ps);

                // graphLenA keeps the point count of each segment seen so far; the checks below
                // read it for balloonDrawSegA and for the segment after it, which may still hold a
                // count stored by an earlier call.
                graphLenA[iDrawSegment] = ps.Length;
                len = hdTrA.lNumSegment;

                // If drawing has gone back to an earlier segment, the balloon segment is pulled
                // back to it, so balloonDrawSegA never lies past the segment being drawn.
                if (balloonDrawSegA > iDrawSegment)
                {
                    balloonDrawSegA = iDrawSegment;
                }

                // When the graph is scrolled (positive horizontal offset) and the balloon segment
                // has fewer than bn_x3 + 15 points while the next one has more, the balloon moves
                // to the next segment, one segment per call at most. Example: with bn_x3 at 78, a
                // 60-point segment followed by a 200-point one moves it on, since 60 < 93 < 200.
                if (0 < stpoint && balloonDrawSegA < len && graphLenA[balloonDrawSegA] < bn_x3 + 15 && graphLenA[balloonDrawSegA + 1] > bn_x3 + 15)
                {
                    balloonDrawSegA += 1;
                }

                // A segment still too short for the third label gets the labels at one, two and
                // three quarters of its length instead, e.g. 40 points give 10, 20 and 30. Drawing
                // happens only when this segment is the one in ps, so its length then equals
                // ps.Length and these indices stay inside ps.
                if (graphLenA[balloonDrawSegA] < bn_x3 + 15)
                {
                    bn_x1 = graphLenA[balloonDrawSegA] / 4;
                    bn_x2 = (graphLenA[balloonDrawSegA] * 2) / 4;
                    bn_x3 = (graphLenA[balloonDrawSegA] * 3) / 4;
                }

                Point[] pl = new Point[SETDATA_ITEMCOUNT];
                Point[] pn = new Point[SETDATA_ITEMCOUNT];

                //指を付ける文字をどうするかここで切り分け


                switch (Ch)
                {
                    // Ch 0: the leader runs from one pixel above the chosen sample in Y to a point
                    // offset by GRAPH_DEFAULT_HSCALEMAXINDEX in X and -20 in Y, where getLxPoint
                    // and drawLx place the label.
                    case 0:
                        if (iDrawSegment == balloonDrawSegA)
                        {
                            Point bn_org1 = new Point(ps[bn_x1].X, ps[bn_x1].Y - 1);
                            Point bn_pos1 = new Point(ps[bn_x1].X + GRAPH_DEFAULT_HSCALEMAXINDEX, ps[bn_x1].Y - 20);
                            grp.DrawLine(myPen1, bn_org1, bn_pos1);
                            getLxPoint(Ch, bn_pos1, ref pl, ref pn);
                            drawLx(grp, myPen1, pl, pn);
                        }
                        break;
                    // Ch 1 does the same at the second base index with myPen2.
                    case 1:
                        if (iDrawSegment == balloonDrawSegA)
                        {
                            Point bn_org2 = new Point(ps[bn_x2].X, ps[bn_x2].Y - 1);
                            Point bn_pos2 = new Point(ps[bn_x2].X + GRAPH_DEFAULT_HSCALEMAXINDEX, ps[bn_x2].Y - 20);
                            grp.DrawLine(myPen2, bn_org2, bn_pos2);
                            getLxPoint(Ch, bn_pos2, ref pl, ref pn);
                            drawLx(grp, myPen2, pl, pn);
                        }
                        break;
                    // Ch 2 does the same at the third base index with myPen3.
                    case 2:
                        if (iDrawSegment == balloonDrawSegA)
                        {
                            Point bn_org3 = new Point(ps[bn_x3].X, ps[bn_x3].Y - 1);
                            Point bn_pos3 = new Point(ps[bn_x3].X + GRAPH_DEFAULT_HSCALEMAXINDEX, ps[bn_x3].Y - 20);
                            grp.DrawLine(myPen3, bn_org3, bn_pos3);
                            getLxPoint(Ch, bn_pos3, ref pl, ref pn);
                            drawLx(grp, myPen3, pl, pn);
                        }
                        break;
                    default:
                        break;
                }
            }

            //////////////////////////////////////////////
            //ファイルB
            //////////////////////////////////////////////
            stpoint = stMainGraphDraw.intHorzOffsetB;
            // File B follows the file A steps, but uses its own base offsets, graphLenB,
            // balloonDrawSegB and hdTrB.
            if (whichMainGraphDraw == GraphDrawType.FileB)
            {

                //サンプリングポイントがグラフ範囲外の場合があるので、その判定を入れる
                bn_x1B = getBalloonOrigin(bn_x1B, ps);
                bn_x2B = getBalloonOrigin(bn_x2B, ps);
                bn_x3B = getBalloonOrigin(bn_x3B, ps);

                graphLenB[iDrawSegment] = ps.Length;
                len = hdTrB.lNumSegment;

                if (balloonDrawSegB > iDrawSegment)
                {
                    balloonDrawSegB = iDrawSegment;
                }

                // Same one-step advance as for file A, measured against bn_x3B + 15.
                if (0 < stpoint && balloonDrawSegB < len && graphLenB[balloonDrawSegB] < bn_x3B + 15 && graphLenB[balloonDrawSegB + 1] > bn_x3B + 15)
                {
                    balloonDrawSegB += 1;
                }

                // Same quarter-length fallback as for file A, keeping the indices inside ps when
                // this segment is drawn.
                if (graphLenB[balloonDrawSegB] < bn_x3B + 15)
                {
                    bn_x1B = graphLenB[balloonDrawSegB] / 4;
                    bn_x2B = (graphLenB[balloonDrawSegB] * 2) / 4;
                    bn_x3B = (graphLenB[balloonDrawSegB] * 3) / 4;
                }

                Point[] plB = new Point[SETDATA_ITEMCOUNT];
                Point[] pnB = new Point[SETDATA_ITEMCOUNT];
                switch (Ch)
                {
                    case 0:
                        if (iDrawSegment == balloonDrawSegB)
                        {
                            Point bn_org1 = new Point(ps[bn_x1B].X, ps[bn_x1B].Y - 1);
                            Point bn_pos1 = new Point(ps[bn_x1B].X + GRAPH_DEFAULT_HSCALEMAXINDEX, ps[bn_x1B].Y - 20);
                            grp.DrawLine(myPen1, bn_org1, bn_pos1);
                            getLxPoint(Ch, bn_pos1, ref plB, ref pnB);
                            drawLx(grp, myPen1, plB, pnB);
                        }
                        break;
                    case 1:
                        if (iDrawSegment == balloonDrawSegB)
                        {
                            Point bn_org2 = new Point(ps[bn_x2B].X, ps[bn_x2B].Y - 1);
                            Point bn_pos2 = new Point(ps[bn_x2B].X + GRAPH_DEFAULT_HSCALEMAXINDEX, ps[bn_x2B].Y - 20);
                            grp.DrawLine(myPen2, bn_org2, bn_pos2);
                            getLxPoint(Ch, bn_pos2, ref plB, ref pnB);
                            drawLx(grp, myPen2, plB, pnB);
                        }
                        break;
                    case 2:
                        if (iDrawSegment == balloonDrawSegB)
                        {
                            Point bn_org3 = new Point(ps[bn_x3B].X, ps[bn_x3B].Y - 1);
                            Point bn_pos3 = new Point(ps[bn_x3B].X + GRAPH_DEFAULT_HSCALEMAXINDEX, ps[bn_x3B].Y - 20);
                            grp.DrawLine(myPen3, bn_org3, bn_pos3);
                            getLxPoint(Ch, bn_pos3, ref plB, ref pnB);
                            drawLx(grp, myPen3, plB, pnB);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Moves a sample index to the point with the smallest Y among samples whose X lies between
        /// those at 0.8 and 1.1 times pt, so a label attaches to the local extreme near its base
        /// position. Example: pt 50 searches X from ps[40].X to ps[55].X; if ps[47] has the
        /// smallest Y there, 47 is returned. Among equal smallest Y values the last one scanned
        /// wins, because the test uses &gt;=.
        /// </summary>
        public int getBalloonOrigin(int pt, Point[] ps)
        {
            double fpt = (double)pt;
            //pointの比較
            int point;

            // An index already past the end of ps is returned unchanged; drawBalloon's
            // quarter-length fallback replaces it before it is used to index ps.
            if (pt >= ps.Length)
            {
                return pt;
            }

            // The search starts from pt's own Y, so pt is kept when no point in range has a
            // smaller Y.
            point = ps[pt].Y;
            int retpt = pt;
            int ptStart = 0;
            int rangeMin = (int)(fpt * 0.8);
            int rangeMax = (int)(fpt * 1.1);
            if (rangeMin < 0)
            {
                rangeMin = 0;
            }
            // 1.1 times pt can pass the end of ps even when pt does not, so rangeMax is capped at
            // the last index to give a valid upper X bound.
            if (rangeMax >= ps.Length)
            {
                rangeMax = ps.Length - 1;
            }
            // The whole array is scanned and filtered by X rather than by index, so any point with
            // X in range counts, wherever it sits in ps.
            for (ptStart = 0; ptStart < ps.Length; ptStart++)
            {
                if ((ps[ptStart].X >= ps[rangeMin].X) && (ps[ptStart].X <= ps[rangeMax].X) && (point >= ps[ptStart].Y))
                {
                    point = ps[ptStart].Y;
                    retpt = ptStart;
                }
            }

            return retpt;
        }

        /// <summary>
        /// Builds the label at the end of a balloon leader: pl gets a three-vertex L shape and pn a
        /// glyph chosen by Ch, both relative to pOrg and in the -1-terminated form drawLx reads. Ch
        /// 0 gives a vertical stroke with a tick at its top; Ch 1 and Ch 2 follow the shapes of
        /// digits 2 and 3 in getNumPoint, a pixel shorter in places. Any other Ch leaves pn empty,
        /// so only the L is drawn.
        /// </summary>
        public void getLxPoint(int Ch, Point pOrg, ref Point[] pl, ref Point[] pn)
        {
            int i;

            // 初期化
            for (i = 0; i < SETDATA_ITEMCOUNT; i++)
            {
                pl[i].X = -1;
                pl[i].Y = -1;
                pn[i].X = -1;
                pn[i].Y = -1;
            }

            // 矢印の部分

            // 数値に対応するポイントを代入
            pl[0].X = pOrg.X + 2; pl[0].Y = pOrg.Y - 8;
            pl[1].X = pl[0].X; pl[1].Y = pl[0].Y + 6;
            pl[2].X = pl[1].X + 4; pl[2].Y = pl[1].Y;

            switch (Ch)
            {
                // The Ch 0 glyph starts 4 pixels right of the L's foot: with the L ending at
                // (106,48) the stroke goes from (110,48) to (110,42) and ticks back to (109,43).
                case 0:
                    pn[0].X = pl[2].X + 4; pn[0].Y = pl[2].Y;
                    pn[1].X = pn[0].X; pn[1].Y = pn[0].Y - 6;
                    pn[2].X = pn[1].X - 1; pn[2].Y = pn[1].Y + 1;
                    break;
                // The Ch 1 and Ch 2 glyphs start 2 pixels right of the L's foot and 5 back in Y,
                // so they fill the same rows as the L, from pOrg.Y - 8 to pOrg.Y - 2.
                case 1:
                    pn[0].X = pl[2].X + 2; pn[0].Y = pl[2].Y - 5;
                    pn[1].X = pn[0].X + 1; pn[1].Y = pn[0].Y - 1;
                    pn[2].X = pn[1].X + 2; pn[2].Y = pn[1].Y;
                    pn[3].X = pn[2].X + 1; pn[3].Y = pn[2].Y + 1;
                    pn[4].X = pn[3].X; pn[4].Y = pn[3].Y + 1;
                    pn[5].X = pn[4].X - 4; pn[5].Y = pn[4].Y + 4;
                    pn[6].X = pn[5].X + 4; pn[6].Y = pn[5].Y;
                    break;
                case 2:
                    pn[0].X = pl[2].X + 2; pn[0].Y = pl[2].Y - 5;
                    pn[1].X = pn[0].X + 1; pn[1].Y = pn[0].Y - 1;
                    pn[2].X = pn[1].X + 2; pn[2].Y = pn[1].Y;
                    pn[3].X = pn[2].X + 1; pn[3].Y = pn[2].Y + 1;
                    pn[4].X = pn[3].X; pn[4].Y = pn[3].Y + 1;
                    pn[5].X = pn[4].X - 1; pn[5].Y = pn[4].Y + 1;
                    pn[6].X = pn[5].X - 1; pn[6].Y = pn[5].Y;
                    pn[7].X = pn[6].X + 1; pn[7].Y = pn[6].Y;
                    pn[8].X = pn[7].X + 1; pn[8].Y = pn[7].Y + 1;
                    pn[9].X = pn[8].X; pn[9].Y = pn[8].Y + 1;
                    pn[10].X = pn[9].X - 1; pn[10].Y = pn[9].Y + 1;
                    pn[11].X = pn[10].X - 2; pn[11].Y = pn[10].Y;
                    pn[12].X = pn[11].X - 1; pn[12].Y = pn[11].Y - 1;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Strokes the L path in pl and then the glyph path in pn, each like drawSeg1Char:
        /// neighbouring vertices are joined until the -1 marker or the MAX_SEGMENTCOUNT_AUTOTEST
        /// limit. The first loop uses break rather than return, so reaching the end of pl still
        /// lets pn be drawn.
        /// </summary>
        public void drawLx(Graphics grp, Pen penLn, Point[] pl, Point[] pn)
        {
            for (int i = 0; i < SETDATA_ITEMCOUNT; i++)
            {
                if ((i + 1) > MAX_SEGMENTCOUNT_AUTOTEST)
                {
                    break;
                }
                if (pl[i + 1].X < 0)
                {
                    break;
                }
                grp.DrawLine(penLn, pl[i], pl[i + 1]);
            }
            for (int i = 0; i < SETDATA_ITEMCOUNT; i++)
            {
                if ((i + 1) > MAX_SEGMENTCOUNT_AUTOTEST)
                {
                    return;
                }
                if (pn[i + 1].X < 0)
                {
                    return;
                }
                grp.DrawLine(penLn, pn[i], pn[i + 1]);
            }
        }
        #endregion

        #region マウスグラフ描画部

        /// <summary>
        /// Converts grpValLen samples into pixel points. Sample i sits at dblStartTime plus i
        /// sampling intervals, and each axis is scaled by grid length in pixels over grid scale per
        /// division, then truncated toward zero. Example: 50 pixels per 0.001 s is 50000 pixels per
        /// second, so a 0.0002 s start gives X 10, and an interval of 0.00001 s adds half a pixel
        /// per sample, so neighbouring samples can share one X. Y grows with the sample value.
        /// </summary>
        public Point[] CreateGraphPreview(double dblStartTime,
                                            GraphGridInfo stTimeGrid, GraphGridInfo stVoltageGrid,
                                            double[] grpVal, int grpValLen, double dblMeasInterval)
        {
            // If grpValLen exceeds grpVal.Length, or another SystemException occurs, the type name
            // is shown and null is returned, so callers must allow for null.
            try
            {
                Point imgp = new Point((int)(dblStartTime * ((double)stTimeGrid.uintLength / (double)stTimeGrid.fltScale)), 0);
                double dblDrawTime = dblStartTime;
                ArrayList list = new ArrayList();
                int i;
                int xt, xv;
                for (i = 0; i < grpValLen; i++)
                {
                    // 時間をピクセルに変換
                    xt = (int)(dblDrawTime * ((double)stTimeGrid.uintLength / (double)stTimeGrid.fltScale));
                    // 電圧をピクセルに変換
                    xv = (int)((grpVal[i] - 0.0) * ((double)stVoltageGrid.uintLength / (double)stVoltageGrid.fltScale));
                    imgp.X = xt;
                    imgp.Y = xv;
                    list.Add(new Point(imgp.X, imgp.Y));

                    // Time is built by repeated addition, so rounding error in dblMeasInterval can
                    // build up over many samples; GraphSecondToPoint rounds where this truncates,
                    // so the two can differ by one pixel for the same time.
                    dblDrawTime += dblMeasInterval;
                }
                // The ArrayList holds boxed Points; they are copied into a plain array sized to
                // the number added.
                Point[] pts = new Point[list.Count];
                for (int j = 0; j < list.Count; j++)
                {
                    imgp = (Point)list[j];
                    pts[j] = imgp;
                }
                return pts;
            }
            catch (SystemException e)
            {
                MessageBox.Show(e.GetType().ToString());
                return null;
            }
        }

        // 余分な取得個数を除去して表示する
        //描画すべきデータが無かったらfalseを返す
        public bool FindPreviewIndex(Point[] preview, int iViewLeft, int iViewRight, ref int iStartIndex, ref int iEndIndex)
        {
            // Requires preview to be sorted by ascending X, as CreateGraphPreview gives for a
            // positive interval. It returns false, with both indices left unchanged, for an empty
            // array or a view that ends at or before the first point or starts after the last.
            if (preview.Length == 0)
            {
                return false;
            }

            if ((iViewRight <= preview[0].X) || (iViewLeft > preview[preview.Length - 1].X))
            {
                return false;
            }

            try
            {
                // CreatePreviewと対応する配列を逆にたどる
                int total = preview[preview.Length - 1].X - preview[0].X + 1;
                if (preview[0].X < iViewLeft)
                {
                    int left = iViewLeft - preview[0].X;
                    iStartIndex = (int)(((long)left * (long)preview.Length) / total);
                    // After both walks iStartIndex is the last point with X at or left of
                    // iViewLeft, so the drawn line starts outside the view and reaches its left
                    // edge. Example: X values 0, 10, ..., 90 and iViewLeft 25 give the estimate 2
                    // (250/91); the first walk moves to 3 (X 30) and the second back to 2 (X 20).
                    while (preview[iStartIndex].X < iViewLeft)
                    {
                        iStartIndex++;
                    }
                    while (preview[iStartIndex].X > iViewLeft)
                    {
                        iStartIndex--;
                    }
                }
                else
                {
                    // When the data starts inside the view, drawing starts at the first point.
                    iStartIndex = 0;
                }
                if (preview[preview.Length - 1].X > iViewRight)
                {
                    int right = iViewRight - preview[0].X;
                    iEndIndex = (int)(((long)right * (long)preview.Length) / total);
                    // Mirrored for the right edge, iEndIndex ends on the first point with X at or
                    // past iViewRight: with the same points and iViewRight 55 the estimate 6
                    // (550/91) steps back to 5 (X 50) and forward again to 6 (X 60).
                    while (preview[iEndIndex].X > iViewRight)
                    {
                        iEndIndex--;
                    }
                    while (preview[iEndIndex].X < iViewRight)
                    {
                        iEndIndex++;
                    }
                }
                else
                {
                    // When the data ends inside the view, drawing runs to the last point.
                    iEndIndex = preview.Length - 1;
                }
            }
            catch (ArithmeticException e)
            {
                // Only an ArithmeticException from the index estimates is handled here, by showing
                // its type name and returning false; other exceptions reach the caller.
                MessageBox.Show(e.GetType().ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts a pixel height to a voltage linearly, so iGraphHeight pixels match
        /// GRAPH_MAXVOLTAGE and 0 pixels match 0; GraphVoltageToPoint is the inverse. On an
        /// ArithmeticException the type name is shown and 0 is returned.
        /// </summary>
        public double GraphPointToVoltage(int iPoint, int iGraphHeight)
        {
            try
            {
                double result = GRAPH_MAXVOLTAGE * iPoint / iGraphHeight;
                result += 0;
                return result;
            }
            catch (ArithmeticException e)
            {
                MessageBox.Show(e.GetType().ToString());
                return 0;
            }
        }

        /// <summary>
        /// Inverse of GraphPointToVoltage, rounded by adding 0.5 and flooring, so halves round up,
        /// negatives too: 2.5 becomes 3 and -2.5 becomes -2.
        /// </summary>
        public int GraphVoltageToPoint(double dVoltage, int iGraphHeight)
        {
            try
            {
                double result = (dVoltage - 0) * iGraphHeight / GRAPH_MAXVOLTAGE + 0.5;
                return (int)Math.Floor(result);
            }
            catch (ArithmeticException e)
            {
                MessageBox.Show(e.GetType().ToString());
                return 0;
            }
        }

        /// <summary>
        /// Converts a pixel offset to time with the time grid, fGridScale per division over
        /// iGridLength pixels per division. Example: 25 pixels on a grid of 0.001 s per 50 pixels
        /// gives 0.0005 s.
        /// </summary>
        public double GraphPointToSecond(double dPoint, float fGridScale, int iGridLength)
        {
            try
            {
                double result = dPoint * fGridScale / iGridLength;
                return result;
            }
            catch (ArithmeticException e)
            {
                MessageBox.Show(e.GetType().ToString());
                return 0;
            }
        }

        /// <summary>
        /// Inverse of GraphPointToSecond, rounded half up like GraphVoltageToPoint: 0.00052 s on
        /// that grid is 26 + 0.5 floored to 26. fGridScale is a float, so its rounding error enters
        /// the result.
        /// </summary>
        public int GraphSecondToPoint(double dSecond, float fGridScale, int iGridLength)
        {
            try
            {
                double result = dSecond * iGridLength / fGridScale + 0.5;
                return (int)Math.Floor(result);
            }
            catch (ArithmeticException e)
            {
                MessageBox.Show(e.GetType().ToString());
                return 0;
            }
        }

        /// <summary>
        /// Same conversion, but it keeps the fraction, so 0.00051 s on that grid gives about 25.5
        /// instead of a whole pixel.
        /// </summary>
        public double dGraphSecondToPoint(double dSecond, float fGridScale, int iGridLength)
        {
            try
            {
                double result = dSecond * iGridLength / fGridScale;
                return result;
            }
            catch (ArithmeticException e)
            {
                MessageBox.Show(e.GetType().ToString());
                return 0;
            }
        }

        /// <summary>
        /// Scrolls the automatic or manual segment grid so the row for segment nSeg is in view.
        /// This happens only when sEvent is "comboFocusedSeg", the combo holds more than two items
        /// and the first result tab is selected; otherwise nothing changes. Row 0 is never scrolled
        /// to, because nSeg must be greater than 0.
        /// </summary>
        public void ChgFocusSegment(int nSeg, bool bAuto, string sEvent)
        {
            GraphFocusSegmentInfo tempFocus;
            tempFocus = new GraphFocusSegmentInfo();

            if (comboFocusedSeg.Items.Count <= 2)
            {
                return;
            }

            if (sEvent == "comboFocusedSeg")
            {
                tempFocus.intIndexSegment = nSeg;

                if (tabResultList.SelectedIndex == 0)
                {
                        int iFirst;
                        int iDisp;
                        if (bAuto)
                        {
                            iFirst = gridAutoSeg.FirstDisplayedScrollingRowIndex;
                            // iDisp is the visible row count, including a partly shown row, less a
                            // margin of two rows for the automatic grid and one for the manual
                            // grid.
                            iDisp = gridAutoSeg.DisplayedRowCount(true) - 2;
                            if ((iDisp > 0) && (nSeg > 0) && (nSeg < gridAutoSeg.RowCount))
                            {
                                // A row below the counted window is scrolled to just become its
                                // last row: with iFirst 10, iDisp 8 and nSeg 20, the first row
                                // moves by 20 - 18 + 1 = 3 to 13. A row above the window becomes
                                // the first shown row, and a row already inside leaves the grid as
                                // it is.
                                if (nSeg >= (iFirst + iDisp))
                                {
                                    gridAutoSeg.FirstDisplayedScrollingRowIndex += nSeg - (iFirst + iDisp) + 1;
                                }
                                else
                                {   
                                    if (nSeg < iFirst)
                                    {
                                        gridAutoSeg.FirstDisplayedScrollingRowIndex = nSeg;
                                    }
                                }
                            }
                        }
                        else
                        {
                            iFirst = gridManuSeg.FirstDisplayedScrollingRowIndex;
                            iDisp = gridManuSeg.DisplayedRowCount(true) - 1;
                            if ((iDisp > 0) && (nSeg > 0) && (nSeg < gridManuSeg.RowCount))
                            {
                                if (nSeg >= (iFirst + iDisp))
                                {
                                    gridManuSeg.FirstDisplayedScrollingRowIndex += nSeg - (iFirst + iDisp) + 1;
                                }
                                else
                                {
                                    if (nSeg < iFirst)
                                    {
                                        gridManuSeg.FirstDisplayedScrollingRowIndex = nSeg;
                                    }
                                }
                            }
                        }
                }
            }
        }



        /// <summary>
        /// Adjusts the main voltage scale at once, then sets nAutoScaleCount to 5.
        /// </summary>
        public void VoltAutoScaleMain()
        {
            AdjustVoltScale();
            nAutoScaleCount = 5;
        }

        /// <summary>
        /// Picks a zoom step for the main graph's voltage axis from how much of the view height the
        /// trace spans, passes it to MainVoltScaleUpDown and repaints. The span nMax - nMin from
        /// getMainGraphMinMax is divided by the view height, multiplied by 1.25, and looked up in a
        /// ladder of thresholds giving 7 for a very small ratio down to -7 for a very large one.
        /// Any exception is swallowed, and if it comes before MainVoltScaleUpDown the scale is left
        /// as it was.
        /// </summary>
        public void AdjustVoltScale()
        {
            try
            {
                int nMin = 0;
                int nMax = 0;
                int selScale = comboMainVoltScale.SelectedIndex;

                this.getMainGraphMinMax(ref nMin, ref nMax);

                Rectangle grphDraw = getGraphViewRect(GraphType.Main);

                // A minimum and maximum both of zero count as no data, and nothing changes.
                if ((nMax == 0) && (nMin == 0))
                {
                    return;
                }

                int nWidth = nMax - nMin;
                double dCenter = (nMax + nMin) / 2.0;

                double dRate = 0.0;         // 受注WFMを表示し易いように調整した割合（≒20%増し）
                int iNankaiJogen = 0;

                // Example: a span of 40 on a 400-pixel view gives 0.1 * 1.25 = 0.125, in the band
                // below 0.2, so the step is 2, or 3 when selScale is 4 or 7; a span of 500 gives
                // 1.5625 and the step -1.
                dRate = (double)nWidth / (double)grphDraw.Height;
                dRate *= 1.25;

                // A negative ratio, from nMax below nMin, gives step 0. From 1.0 upward each
                // threshold is 0.01 above a round value, so a ratio of exactly 1, 2, 4, 5, 10, 20,
                // 50 or 100 counts with the smaller ratios; 2.0 still gives -1.
                if (dRate < 0)
                {
                    iNankaiJogen = 0;
                }
                else
                {
                    if (dRate < 0.01)
                    {
                        iNankaiJogen = 7;
                    }
                    else
                    {
                        if (dRate < 0.02)
                        {
                            iNankaiJogen = 6;
                        }
                        else
                        {
                            if (dRate < 0.025)
                            {
                                iNankaiJogen = 5;
                            }
                            else
                            {
                                if (dRate < 0.05)
                                {
                                    iNankaiJogen = 4;
                                }
                                else
                                {
                                    if (dRate < 0.1)
                                    {
                                        iNankaiJogen = 3;
                                    }
                                    else
                                    {
                                        if (dRate < 0.2)
                                        {
                                            // In the 0.1 to 0.2 band the step depends on the
                                            // current selection: scale indices 4 and 7 take one
                                            // step more.
                                            if ((selScale == 4) || (selScale == 7))
                                                iNankaiJogen = 3;
                                            else
                                                iNankaiJogen = 2;
                                        }
                                        else
                                        {
                                            if (dRate < 0.25)
                                            {
                                                iNankaiJogen = 2;
                                            }
                                            else
                                            {
                                                if (dRate < 0.5)
                                                {
                                                    iNankaiJogen = 1;
                                                }
                                                else
                                                {
                                                    if (dRate < 1.01)
                                                    {
                                                        iNankaiJogen = 0;
                                                    }
                                                    else
                                                    {
                                                        if (dRate < 2.01)
                                                        {
                                                            iNankaiJogen = -1;
                                                        }
                                                        else
                                                        {
                                                            if (dRate < 4.01)
                                                            {
                                                                iNankaiJogen = -2;
                                                            }
                                                            else
                                                            {
                                                                if (dRate < 5.01)
                                                                {
                                                                    // Between 4.01 and 5.01 only scale index 2 takes the
                                                                    // further step to -3.
                                                                    if (selScale == 2)
                                                                        iNankaiJogen = -3;
                                                                    else
                                                                        iNankaiJogen = -2;
                                                                }
                                                                else
                                                                {
                                                                    if (dRate < 10.01)
                                                                    {
                                                                        iNankaiJogen = -3;

                                                                    }
                                                                    else
                                                                    {
                                                                        if (dRate < 20.01)
                                                                        {
                                                                            iNankaiJogen = -4;

                                                                        }
                                                                        else
                                                                        {
                                                                            if (dRate < 50.01)
                                                                            {
                                                                                iNankaiJogen = -5;

                                                                            }
                                                                            else
                                                                            {
                                                                                if (dRate < 100.01)
                                                                                {
                                                                                    iNankaiJogen = -6;

                                                                                }
                                                                                else
                                                                                {
                                                                                    iNankaiJogen = -7;

                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                MainVoltScaleUpDown(iNankaiJogen);

                pictureMain.Refresh();
                pictureMain.Refresh();
                pictureMain.Invalidate();
            }
            catch
            { }
        }

        /// <summary>
        /// Scrolls the main graph vertically to place the trace from getMainGraphMinMax in view.
        /// When nMin is 0 or more, the offset is nMin less half the free space, which leaves equal
        /// space above and below; when nMin is negative, it is nMin less one fifth of the view
        /// height. Offsets of 10 pixels or less in either direction cause no scroll. The loop body
        /// runs once, and each return in it ends the method without scrolling.
        /// </summary>
        public void CenterVoltScale()
        {
            Rectangle grphDraw = getGraphViewRect(GraphType.Main);
            int nMin = 0;
            int nMax = 0;
            int nOffset = 0;
            int nHeight = 0;
            int nSabun = 0;

            int level = ((grphDraw.Bottom - grphDraw.Top) / 5);
            int nWork = vertMainScrollBar.Value;
            int nScroll;

            for (int i = 0; i < 1; i++)
            {
                nMin = 0;
                nMax = 0;

                getMainGraphMinMax(ref nMin, ref nMax);

                if ((nMax == 0) && (nMin == 0))
                {
                    return;
                }
                // Both zero means no data; nMin above nMax is not a valid range, so neither case
                // moves the graph.
                if (nMin > nMax)
                {
                    return;
                }

                // Example: a 400-pixel view with nMin 50 and nMax 150 leaves 300 free, 150 each
                // side, so nSabun is 50 - 150 = -100 and the scroll value drops by 100; with nMin
                // -20 the offset is -20 - 80 = -100 as well.
                nHeight = (grphDraw.Bottom - grphDraw.Top) - (nMax - nMin);
                nHeight /= 2;

                if (nMin < 0)
                {
                    nSabun = nMin - level;
                }
                else
                {
                    nSabun = nMin - nHeight;
                }

                nScroll = 0;    // 条件満足しない場合は移動なし
                if (nSabun > 10)
                {
                    nScroll = nSabun;
                }
                if (nSabun < -10)
                {
                    nScroll = nSabun;
                }

                if (nScroll == 0)
                {
                    return;
                }

                nWork = vertMainScrollBar.Value;
                nWork += nScroll;

                // Clamping keeps the new value inside the scroll bar's range, since setting
                // ScrollBar.Value outside Minimum to Maximum throws ArgumentOutOfRangeException.
                if (nWork > vertMainScrollBar.Maximum)
                {
                    nWork = vertMainScrollBar.Maximum;
                }
                if (nWork < vertMainScrollBar.Minimum)
                {
                    nWork = vertMainScrollBar.Minimum;
                }

                vertMainScrollBar.Value = nWork;
                DoMainGraphVertValueChange();

                InitMinMaxAyBy();

                pictureMain.Refresh();
                pictureMain.Invalidate();
            }
        }
    }
    #endregion
}
