/*
 * Models an axis-aligned rectangle built from two X and two Y values given in either order,
 * normalised so SmallXSmallY is the minimum corner and LargeXLargeY the maximum, with a name
 * showing its corner and size. Static helpers work on collections. GroupingByContacting splits
 * areas into clusters linked by overlap or touching edges. Reorganization rewrites overlapping
 * areas as non-overlapping rectangles that cover the same region: it cuts strips at every distinct
 * edge coordinate, merges the spans in each strip, joins neighbouring strips with equal spans,
 * tries this along both axes and keeps the version with fewer rectangles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using static DorlaLor.GlobalClass1;

namespace DorlaLor
{
    public class ProhibitedArea
    {
        /// <summary>
        /// Argument order does not matter: (4, 1, 3.27, 0.5) gives corners (1, 0.5) to (4, 3.27),
        /// and the name shows the size rounded to one decimal, 3 * 2.8.
        /// </summary>
        public ProhibitedArea(float x1, float x2, float y1, float y2)
        {
            var left = Math.Min(x1, x2);
            var right = Math.Max(x1, x2);
            var top = Math.Min(y1, y2);
            var bottom = Math.Max(y1, y2);


            SmallXSmallY = new PointF(left, top);
            SmallXLargeY = new PointF(left, bottom);
            LargeXSmallY = new PointF(right, top);
            LargeXLargeY = new PointF(right, bottom);
            Name = $"SetPoint({left}, {top}) Area({(Math.Round((right - left) * 10)) / 10} * {(Math.Round((bottom - top) * 10)) / 10})";
        }


        /// <summary>
        /// Zero until LoadParameter has run.
        /// </summary>
        public static double AreaSideLengthMin { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// The corner setters are public and independent: Rectangle reads only SmallXSmallY and
        /// LargeXLargeY, and Name is not refreshed when they change.
        /// </summary>
        public PointF SmallXSmallY { set; get; }

        public PointF SmallXLargeY { set; get; }

        public PointF LargeXSmallY { set; get; }

        public PointF LargeXLargeY { set; get; }

        /// <summary>
        /// Width and height are rounded to two decimals so float noise such as 2.7700001 becomes
        /// 2.77, letting edge comparisons in IsContact match.
        /// </summary>
        public RectangleF Rectangle => new RectangleF
        {
            X = this.SmallXSmallY.X,
            Y = this.SmallXSmallY.Y,
            Width = RoundOff(this.LargeXLargeY.X - this.SmallXSmallY.X),
            Height = RoundOff(this.LargeXLargeY.Y - this.SmallXSmallY.Y),
        };

        /// <summary>
        /// Rounds to two decimals through double; 1.23456 gives 1.23.
        /// </summary>
        private static float RoundOff(float value) => (float)(Math.Round(value * 100) / 100);


        /// <summary>
        /// Reads Root/ProhibitedArea/AreaSideLengthMin from EditorParameter.xml in
        /// appSystemFolderPath; a missing file, a missing element or non-numeric text makes this
        /// throw.
        /// </summary>
        public static void LoadParameter()
        {
            AreaSideLengthMin = (double)XDocument.Load(appSystemFolderPath + @"\EditorParameter.xml")
                                    .Root
                                    .Element("ProhibitedArea")
                                    .Element("AreaSideLengthMin");
        }

        /// <summary>
        /// Same normalisation as the constructor, with double input narrowed to float; this name
        /// format has no spaces around the comma and '*', so names built by the two paths differ in
        /// text.
        /// </summary>
        public void AlterAreaAndName(double x1, double x2, double y1, double y2)
        {
            var left = Math.Min(x1, x2);
            var right = Math.Max(x1, x2);
            var top = Math.Min(y1, y2);
            var bottom = Math.Max(y1, y2);


            SmallXSmallY = new PointF { X = (float)left, Y = (float)top };
            SmallXLargeY = new PointF { X = (float)left, Y = (float)bottom };
            LargeXSmallY = new PointF { X = (float)right, Y = (float)top };
            LargeXLargeY = new PointF { X = (float)right, Y = (float)bottom };
            Name = $"SetPoint({SmallXSmallY.X},{SmallXSmallY.Y}) Area({(Math.Round((LargeXLargeY.X - SmallXSmallY.X) * 10)) / 10}*{(Math.Round((LargeXLargeY.Y - SmallXSmallY.Y) * 10)) / 10})";
        }

        /// <summary>
        /// Each area not yet in a group seeds a new group. The group grows pass by pass, adding
        /// every area outside it that touches any member, until a pass finds none. Because
        /// IsContact checks both orders, an area already grouped can never be reached from a later
        /// seed. Example: A touches B, B touches C, D touches nothing gives {A, B, C} then {D}.
        /// </summary>
        public static IEnumerable<IEnumerable<ProhibitedArea>> GroupingByContacting(IReadOnlyList<ProhibitedArea> prohibitedAreas)
        {
            var contactGroups = new List<List<ProhibitedArea>>();

            foreach (var prohibitedArea in prohibitedAreas)
            {
                if (!contactGroups.Exists(group => group.Exists(area => area == prohibitedArea)))
                {
                    var groupedAreas = new List<ProhibitedArea> { prohibitedArea };
                    while (true)
                    {
                        var contactAreasOfGroupedAreas = new List<ProhibitedArea>();
                        foreach (var groupedArea in groupedAreas)
                        {
                            if (!contactAreasOfGroupedAreas.Exists(area => area == groupedArea))
                            {
                                contactAreasOfGroupedAreas.AddRange(prohibitedAreas.Where(area => !groupedAreas.Contains(area) && IsContact(groupedArea.Rectangle, area.Rectangle)));
                            }
                        }
                        if (contactAreasOfGroupedAreas.Count() == 0) { break; }
                        // Distinct drops an area found by several members in the same pass.
                        groupedAreas.AddRange(contactAreasOfGroupedAreas.Distinct());
                    }
                    contactGroups.Add(groupedAreas);
                }
            }

            return contactGroups;
        }

        /// <summary>
        /// IntersectsWith only catches overlap with positive area; the rest detects touching edges,
        /// corners included. This pass tests area1's left edge against area2's right edge, and
        /// area1's bottom against area2's top. It accepts when area2's span starts inside, ends
        /// inside or covers area1's span. The swapped self-call covers the other two sides, and
        /// isSelfCall stops further recursion. Example: area1 at (2,0) size 1x1 and area2 at (0,1)
        /// size 2x1 meet only at (2,1), which the first block accepts.
        /// </summary>
        private static bool IsContact(RectangleF area1, RectangleF area2, bool isSelfCall = false)
        {
            if (area1.IntersectsWith(area2)) { return true; }

            if (area1.X == RoundOff(area2.Right))
            {
                if (RoundOff(area1.Bottom) >= area2.Y && area2.Y >= area1.Y) { return true; }
                if (RoundOff(area1.Bottom) >= RoundOff(area2.Bottom) && RoundOff(area2.Bottom) >= area1.Y) { return true; }
                if (RoundOff(area2.Bottom) >= RoundOff(area1.Bottom) && area1.Y >= area2.Y) { return true; }
            }

            if (RoundOff(area1.Bottom) == area2.Y)
            {
                if (RoundOff(area1.Right) >= area2.X && area2.X >= area1.X) { return true; }
                if (RoundOff(area1.Right) >= RoundOff(area2.Right) && RoundOff(area2.Right) >= area1.X) { return true; }
                if (RoundOff(area2.Right) >= RoundOff(area1.Right) && area1.X >= area2.X) { return true; }
            }

            if (!isSelfCall)
            {
                if (IsContact(area2, area1, true)) { return true; }
            }

            return false;
        }

        /// <summary>
        /// 進入禁止エリアを再構築する
        /// </summary>
        /// <param name="prohibitedAreas">再編する対象の進入禁止エリア</param>
        /// <returns>再編された進入禁止エリア</returns>
        public static IEnumerable<ProhibitedArea> Reorganization(IEnumerable<ProhibitedArea> prohibitedAreas)
        {
            // A tie returns the Y-divided result. Example: A = x 0..2, y 0..1 and B = x 1..3, y
            // 0..2 give two rectangles either way. So the Y result is returned: x 0..3, y 0..1 and
            // x 1..3, y 1..2.
            return GetBetterReorganizedAreas(Reorganization_XDevide(prohibitedAreas), Reorganization_YDevide(prohibitedAreas));
        }

        /// <summary>
        /// Both inputs are lazy iterators: Count enumerates each fully, and the returned one builds
        /// fresh ProhibitedArea objects again when the caller enumerates it.
        /// </summary>
        private static IEnumerable<ProhibitedArea> GetBetterReorganizedAreas(IEnumerable<ProhibitedArea> pattern1, IEnumerable<ProhibitedArea> pattern2)
        {
            if (pattern1.Count() < pattern2.Count()) { return pattern1; }
            return pattern2;
        }

        /// <summary>
        /// X方向の範囲を分けてから、Y方向でまとめる
        /// </summary>
        /// <param name="prohibitedAreas">再編する対象の進入禁止エリア</param>
        /// <returns>再編された進入禁止エリア</returns>
        public static IEnumerable<ProhibitedArea> Reorganization_XDevide(IEnumerable<ProhibitedArea> prohibitedAreas)
        {
            var newProhibitedAreasCoords = new List<float[]>(); // X min, X max, Y min, Y max

            #region EnumeratePointsXComputing
            // Each distinct X edge, in ascending order, starts a strip that ends at the next
            // larger edge. For the largest edge First finds nothing and throws, and the catch ends
            // the loop. Empty input gives no output.
            foreach (var xRangeMin in GetAllAreasXCoords(prohibitedAreas).OrderBy(x => x))
            {
                float xRangeMax;

                try
                {
                    xRangeMax = GetAllAreasXCoords(prohibitedAreas)
                        .OrderBy(x => x)
                        .Where(x => x > xRangeMin)
                        .First();
                }
                catch (Exception)
                {
                    break;
                }

                // Since every edge is a strip boundary, an area either spans a whole strip or
                // misses it; an area of zero width spans none and contributes nothing.
                var selectedAreas = prohibitedAreas
                    .Where(prohibitedArea => prohibitedArea.SmallXSmallY.X <= xRangeMin && xRangeMax <= prohibitedArea.LargeXLargeY.X);

                var rangesOfY = new List<float[]>();
                foreach (var selectedArea in selectedAreas)
                {
                    // A fresh array is passed because ArrangeRanges may widen it in place and keep
                    // it.
                    ArrangeRanges(new float[] { selectedArea.SmallXSmallY.Y, selectedArea.LargeXLargeY.Y }, rangesOfY);
                }

                foreach (var rangeOfY in rangesOfY)
                {
                    newProhibitedAreasCoords.Add(new float[] { xRangeMin, xRangeMax, rangeOfY[0], rangeOfY[1] });
                }
            }
            #endregion

            #region CombiningXCoords
            var items = new List<float[]>();
            // Strips are visited left to right. A strip with the same Y span, whose left edge
            // equals an item's right edge, extends that item in place. For A and B above, strips x
            // 1..2 and x 2..3 both span y 0..2 and become one item, x 1..3.
            foreach (var coord in newProhibitedAreasCoords.OrderBy(coords => coords[0]))
            {
                var connected = false;

                foreach (var item in items)
                {
                    if (item[2] == coord[2] && item[3] == coord[3])
                    {
                        if (item[1] == coord[0])
                        {
                            item[1] = coord[1];
                            connected = true;
                            break;
                        }
                    }
                }

                if (!connected)
                {
                    items.Add(coord);
                }
            }
            #endregion

            foreach (var item in items)
            {
                yield return new ProhibitedArea(item[0], item[1], item[2], item[3]);
            }

        }

        /// <summary>
        /// Y方向の範囲を分けてから、X方向でまとめる
        /// </summary>
        /// <param name="prohibitedAreas">再編する対象の進入禁止エリア</param>
        /// <returns>再編された進入禁止エリア</returns>
        public static IEnumerable<ProhibitedArea> Reorganization_YDevide(IEnumerable<ProhibitedArea> prohibitedAreas)
        {
            var newProhibitedAreasCoords = new List<float[]>(); // X min, X max, Y min, Y max

            #region EnumeratePointsYComputing
            // Same steps as the X version with the axes swapped.
            foreach (var yRangeMin in GetAllAreasYCoords(prohibitedAreas).OrderBy(y => y))
            {
                float yRangeMax;

                try
                {
                    yRangeMax = GetAllAreasYCoords(prohibitedAreas)
                        .OrderBy(y => y)
                        .Where(y => y > yRangeMin)
                        .First();
                }
                catch (Exception)
                {
                    break;
                }

                var selectedAreas = prohibitedAreas
                    .Where(prohibitedArea => prohibitedArea.SmallXSmallY.Y <= yRangeMin && yRangeMax <= prohibitedArea.LargeXLargeY.Y);

                var rangesOfX = new List<float[]>();
                foreach (var selectedArea in selectedAreas)
                {
                    ArrangeRanges(new float[] { selectedArea.SmallXSmallY.X, selectedArea.LargeXLargeY.X }, rangesOfX);
                }

                foreach (var rangeOfX in rangesOfX)
                {
                    newProhibitedAreasCoords.Add(new float[] { rangeOfX[0], rangeOfX[1], yRangeMin, yRangeMax });
                }
            }
            #endregion

            #region CombiningYCoords
            var items = new List<float[]>();
            // Strips are visited top to bottom and joined when the X spans match and an item's
            // bottom equals the strip's top.
            foreach (var coord in newProhibitedAreasCoords.OrderBy(coords => coords[2]))
            {
                var connected = false;

                foreach (var item in items)
                {
                    if (item[0] == coord[0] && item[1] == coord[1])
                    {
                        if (item[3] == coord[2])
                        {
                            item[3] = coord[3];
                            connected = true;
                            break;
                        }
                    }
                }

                if (!connected)
                {
                    items.Add(coord);
                }
            }
            #endregion

            foreach (var item in items)
            {
                yield return new ProhibitedArea(item[0], item[1], item[2], item[3]);
            }
        }

        /// <summary>
        /// 与えられた範囲と重なった他の範囲を繋げてrangesに加える。与えられた範囲が既存の範囲に覆われている場合は何もしない。
        /// </summary>
        /// <param name="addRange">重なりを調べる範囲</param>
        /// <param name="ranges">同軸上の重なりをすでに調べた範囲の一覧</param>
        private static void ArrangeRanges(float[] addRange, List<float[]> ranges)
        {
            // Walking backwards means RemoveAll on the current entry leaves the unvisited lower
            // indices in place. addRange grows as it absorbs overlapping ranges and is appended
            // once at the end, unless an existing range already covers it. Example: with [0,1],
            // [3,4] and addRange [0.5,3.5], [3,4] is absorbed to give [0.5,4], then [0,1] gives
            // [0,4], and the list becomes just [0,4].
            for (int i = ranges.Count - 1; 0 <= i; i--)
            {
                var range = ranges[i];

                // addRangeがrangeすっぽり覆われてたらそもそもaddRangeを上方で被せる必要がないので
                if (range[0] <= addRange[0] && addRange[1] <= range[1])
                {
                    return;
                }
                // addRangeの大きい方に対してrangeの小さい方が重なってたら
                else if (range[0] <= addRange[1] && addRange[1] <= range[1])
                {
                    addRange[1] = range[1];
                    ranges.RemoveAll(r => r == range);
                }
                // addRangeの小さい方に対してrangeの大きい方が重なってたら
                else if (range[0] <= addRange[0] && addRange[0] <= range[1])
                {
                    // Bounds are inclusive, so touching ranges merge: [0,1] with addRange [1,2]
                    // gives [0,2].
                    addRange[0] = range[0];
                    ranges.RemoveAll(r => r == range);
                }
                // addRangeがrangeの上位集合ならrangesから消す
                else if (addRange[0] < range[0] && range[1] < addRange[1])
                {
                    ranges.RemoveAll(r => r == range);
                }
            }

            ranges.Add(addRange);
        }

        /// <summary>
        /// Distinct left and right X values in first-seen order, compared as exact floats, so
        /// values differing only by rounding noise become separate strip edges.
        /// </summary>
        private static IEnumerable<float> GetAllAreasXCoords(IEnumerable<ProhibitedArea> prohibitedAreas)
        {
            var xCoords = new List<float>();

            foreach (var prohibitedArea in prohibitedAreas)
            {
                if (!xCoords.Contains(prohibitedArea.SmallXSmallY.X)) { xCoords.Add(prohibitedArea.SmallXSmallY.X); }
                if (!xCoords.Contains(prohibitedArea.LargeXLargeY.X)) { xCoords.Add(prohibitedArea.LargeXLargeY.X); }
            }

            return xCoords;
        }

        private static IEnumerable<float> GetAllAreasYCoords(IEnumerable<ProhibitedArea> prohibitedAreas)
        {
            var yCoords = new List<float>();

            foreach (var prohibitedArea in prohibitedAreas)
            {
                if (!yCoords.Contains(prohibitedArea.SmallXSmallY.Y)) { yCoords.Add(prohibitedArea.SmallXSmallY.Y); }
                if (!yCoords.Contains(prohibitedArea.LargeXLargeY.Y)) { yCoords.Add(prohibitedArea.LargeXLargeY.Y); }
            }

            return yCoords;
        }
    }
}
