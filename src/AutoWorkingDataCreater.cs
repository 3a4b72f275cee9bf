/*
 * Generates coating path rows for a rectangle that must avoid prohibited rectangles, each row a
 * string array laid out by WorkingDataForm column indexes. The public constructors reorganise the
 * prohibited areas, keep those overlapping the area, and group the touching ones. Every public
 * Get... method begins with a height row, then builds serpentine passes, either over the whole
 * area or over each piece of the area divided around the obstacles, and cuts each pass around the
 * spans it crosses. Border options first add strokes along the area's edges and around each
 * prohibited group, and each placed stroke becomes an obstacle for later strokes and for the base
 * fill. Where two layouts compete, the one leaving the smaller uncoated percentage wins.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DorlaLor
{
    /// <summary>
    /// The settings properties are read when a Get... method runs, so set them before the call;
    /// many private helpers build short-lived instances of this class just to reuse the clipping
    /// methods against another obstacle list.
    /// </summary>
    public class AutoWorkingDataCreater
    {
        /// <summary>
        /// Chooses which end of an area a fill starts from: Forward starts at the smaller
        /// coordinate (X or Y), Reverse at Right or Bottom. Default has the same underlying value
        /// as Forward, so a test against Forward also matches Default.
        /// </summary>
        public enum Direction
        {
            Forward,
            Reverse,
            Default = Forward
        }

        /// <summary>
        /// Selects which base-fill method GetCoatDataAddedBorder runs after the border strokes;
        /// each value has a public method of the same name, and the switch there maps them one to
        /// one.
        /// </summary>
        public enum AdditionalProcessing
        {
            GetXYCoatDataByDividingWay,
            GetXCoatDataByDividingWay,
            GetYCoatDataByDividingWay,
            GetXCoatData,
            GetYCoatData
        }

        /// <summary>
        /// Walking direction used only by GetOutlines. Up means increasing Y, as the walk moves
        /// from a rectangle's SmallXSmallY corner to its SmallXLargeY corner; Down means decreasing
        /// Y. None only marks that no early turn was found for the current side.
        /// </summary>
        private enum Course
        {
            Up,
            Down,
            Right,
            Left,
            None
        }

        /// <summary>
        /// Code string written into every stroke row. The stroke filters throughout this class
        /// recognise only G100 and G01+, so with any other value the later steps (cutting around
        /// obstacles, uncoated ratios, border obstacle updates) treat these rows as non-stroke
        /// rows.
        /// </summary>
        public string Code { get; set; } = "G100";
        /// <summary>
        /// Distance between the centre lines of successive fill passes. With the default equal to
        /// the coating width the strips just meet; a smaller step makes neighbours overlap by width
        /// minus step, e.g. width 2 and step 1.5 overlap by 0.5.
        /// </summary>
        public double CoatingStep { get; set; } = CoatingCondition.CoatingWidth;
        /// <summary>
        /// When the last regular pass does not land on the far edge line, true adds one more pass
        /// exactly on that line so the edge strip is covered; false leaves that remaining strip
        /// uncoated.
        /// </summary>
        public bool MakeOverlapFinish { get; set; } = true;
        /// <summary>
        /// -1 means unset, and every Get... method then falls back to _zPosition. A real height of
        /// exactly -1 therefore cannot be requested through this property.
        /// </summary>
        public double SetZPosition { get; set; } = -1;
        /// <summary>
        /// Both border flags are read only by GetCoatDataAddedBorder and GetBorderCoatData; the
        /// fill methods ignore them.
        /// </summary>
        public bool BorderCoatArea { get; set; }    //Top, Bottom, Right, Left それぞれの辺に沿った塗り
        public bool BorderProhibitedArea { get; set; }  //禁止エリアの各辺に沿った塗り

        /// <summary>
        /// The rectangle being coated. Fill passes, border strokes and the uncoated-ratio
        /// calculation are all bounded by it.
        /// </summary>
        private RectangleF _specificArea;
        /// <summary>
        /// Obstacle rectangles used when clipping strokes. Depending on the constructor it holds
        /// reorganised prohibited areas that overlap _specificArea, or a caller's list as given,
        /// which may include strokes already placed; the area-only constructor leaves it null.
        /// </summary>
        private IEnumerable<RectangleF> _prohibitedAreas;
        /// <summary>
        /// Prohibited areas split into groups of touching rectangles, read only when
        /// BorderProhibitedArea is set. Only the constructors that reorganise the input build it;
        /// the others leave it null.
        /// </summary>
        private IEnumerable<IEnumerable<ProhibitedArea>> _groupedProhibitedAreasList;
        /// <summary>
        /// Height fallback when SetZPosition is -1. Only the Board constructor changes it, so after
        /// the rectangle constructor the height row carries -1.0 unless SetZPosition is set.
        /// </summary>
        private double _zPosition = -1;
        /// <summary>
        /// Tolerance for float comparisons of coordinates and lengths. For example, a pass centre
        /// computed 0.0005 past the last allowed line still counts as lying on it.
        /// </summary>
        private double _calculationError = 0.001;

        #region 第1段階の処理　基本塗りデータ作成（外周などとは独立して）および禁止エリアに基づいた外周情報の取得

        /// <summary>
        /// Keeps the reorganised prohibited areas that overlap the coat area in two parallel forms:
        /// plain rectangles for clipping strokes, and grouped ProhibitedArea objects for tracing
        /// outlines. The height fallback stays -1 here.
        /// </summary>
        public AutoWorkingDataCreater(RectangleF specificArea, IEnumerable<ProhibitedArea> prohibitedAreas)
        {
            _specificArea = specificArea;

            //あらかじめ前処理を行う
            List<ProhibitedArea> cutProhibitedAreas = new List<ProhibitedArea>();
            List<RectangleF> temporaryProhibitedAreas = new List<RectangleF>();
            // Reorganization runs on the full input before the overlap filter, so the filter tests
            // the reorganised rectangles rather than the raw ones.
            foreach (ProhibitedArea area in ProhibitedArea.Reorganization(prohibitedAreas))
            {
                // IntersectsWith compares in rounded hundredths and needs real overlap, so an area
                // that only touches the coat area's edge is dropped from both lists.
                if (IntersectsWith(area.Rectangle, _specificArea))
                {
                    cutProhibitedAreas.Add(area);
                    temporaryProhibitedAreas.Add(area.Rectangle);
                }
            }
            _prohibitedAreas = temporaryProhibitedAreas;
            // The groups are built from the same filtered list as the rectangles, so both forms
            // describe exactly the same areas.
            _groupedProhibitedAreasList = ProhibitedArea.GroupingByContacting(cutProhibitedAreas);
        }

        /// <summary>
        /// Same preprocessing as the rectangle constructor, but the coat area comes from the board
        /// and the height fallback is BoardZ plus CoatingHeight, so callers need not set
        /// SetZPosition.
        /// </summary>
        public AutoWorkingDataCreater(Board board, IEnumerable<ProhibitedArea> prohibitedAreas)
        {
            _specificArea = board.CoatAreaRectangle;
            _zPosition = board.BoardZ + CoatingCondition.CoatingHeight;

            //あらかじめ前処理を行う
            List<ProhibitedArea> cutProhibitedAreas = new List<ProhibitedArea>();
            List<RectangleF> temporaryProhibitedAreas = new List<RectangleF>();
            foreach (ProhibitedArea area in ProhibitedArea.Reorganization(prohibitedAreas))
            {
                if (IntersectsWith(area.Rectangle, _specificArea))
                {
                    cutProhibitedAreas.Add(area);
                    temporaryProhibitedAreas.Add(area.Rectangle);
                }
            }
            _prohibitedAreas = temporaryProhibitedAreas;
            _groupedProhibitedAreasList = ProhibitedArea.GroupingByContacting(cutProhibitedAreas);
        }

        /// <summary>
        /// Used for per-piece fills in GetCoatAreasData and its X and Y variants. Only the fill and
        /// ratio methods, which read _specificArea and the settings, are called on such an
        /// instance, so the obstacle fields stay null.
        /// </summary>
        private AutoWorkingDataCreater(RectangleF specificArea)
        {
            _specificArea = specificArea;
        }

        #endregion
        #region 第2段階の処理　第1段階で作成した外周データを取り込んだ外周塗分け

        //指定外周塗りオプションがONになっている場合はこのコンストラクタが使用される
        private AutoWorkingDataCreater(RectangleF specificArea, IEnumerable<RectangleF> prohibitedAreasRectangles, bool useForBorderCoat = true)
        {
            // With useForBorderCoat true the list is stored as given, with no grouping; since the
            // field refers to the caller's List, the instance clips against exactly the obstacles
            // collected so far. With false, as GetCoatDataAddedBorder uses for the base fill, the
            // rectangles are rebuilt and grouped like the public constructors do.
            _specificArea = specificArea;
            if (useForBorderCoat)
            {
                // No reorganising or filtering here: border strokes need to be clipped against
                // every previously placed stroke, even one lying partly outside the area.
                _prohibitedAreas = prohibitedAreasRectangles;
            }
            else
            {
                //禁止エリアの座標を丸めて作り直す
                List<ProhibitedArea> cutProhibitedAreas = new List<ProhibitedArea>();
                // The right and bottom edges are rounded to hundredths while X and Y are kept, so
                // an edge computed as X plus Width, e.g. 10.1 + 2.2 giving a float just beside
                // 12.3, returns to the float nearest 12.3.
                foreach (RectangleF area in prohibitedAreasRectangles)
                {
                    float smallX = area.X;
                    float largeX = RoundOff(area.X + area.Width);
                    float smallY = area.Y;
                    float largeY = RoundOff(area.Y + area.Height);
                    cutProhibitedAreas.Add(new ProhibitedArea(smallX, largeX, smallY, largeY));
                }
                //あらかじめ前処理を行う
                List<ProhibitedArea> prohibitedAreas = new List<ProhibitedArea>();
                List<RectangleF> temporaryProhibitedAreasWork = new List<RectangleF>();
                // Reorganization runs on the rounded rectangles, and only those overlapping the
                // area are kept, exactly as in the public constructors.
                foreach (ProhibitedArea area in ProhibitedArea.Reorganization(cutProhibitedAreas))
                {
                    if (IntersectsWith(area.Rectangle, _specificArea))
                    {
                        prohibitedAreas.Add(area);
                        temporaryProhibitedAreasWork.Add(area.Rectangle);
                    }
                }
                _prohibitedAreas = temporaryProhibitedAreasWork;
                // Grouping is rebuilt from the filtered list; the nested fill instance does not
                // use it, as its border flags stay false.
                _groupedProhibitedAreasList = ProhibitedArea.GroupingByContacting(prohibitedAreas);
            }
        }

        /// <summary>
        /// Builds the border strokes first and the base fill second, so the fill is cut around both
        /// the prohibited areas and every border stroke already placed. x and y only set the base
        /// fill's starting sides; the border strokes ignore them.
        /// </summary>
        public IEnumerable<string[]> GetCoatDataAddedBorder(AdditionalProcessing processing,  Direction x, Direction y)
        {
            List<string[]> completeData = new List<string[]>();

            //高さを決める
            if (SetZPosition != -1)
            {
                // The first row is always a height row, taken from SetZPosition when it is not -1,
                // else from _zPosition.
                completeData.Add(GetDataForSetZ(SetZPosition));
            }
            else
            {
                completeData.Add(GetDataForSetZ(_zPosition));
            }

            //外周塗りを決める
            List<RectangleF> temporaryProhibitedAreas = new List<RectangleF>();
            // A working copy of the obstacles. Border methods append each placed stroke to it, and
            // copying leaves _prohibitedAreas unchanged, so repeated calls on one instance start
            // from the same obstacles.
            temporaryProhibitedAreas.AddRange(_prohibitedAreas);
            if (BorderCoatArea)
            {
                // The coat-area border runs before the prohibited-area borders, so strokes around
                // prohibited groups are already clipped against the area-edge strokes.
                completeData.AddRange(GetBorderCoatDataForCoatArea(temporaryProhibitedAreas));
            }
            if (BorderProhibitedArea)
            {
                // Groups are processed by their corner rectangle: within each group the rectangle
                // with the smallest SmallXSmallY X (then Y) is taken, and groups are sorted by
                // that corner's X, then Y. Example: groups with corners (5,40) and (5,10) are
                // handled (5,10) first.
                var orderedList = _groupedProhibitedAreasList.OrderBy(areas => areas.OrderBy(area => area.SmallXSmallY.X).ThenBy(area => area.SmallXSmallY.Y).First().SmallXSmallY.X)
                                                .ThenBy(areas => areas.OrderBy(area => area.SmallXSmallY.X).ThenBy(area => area.SmallXSmallY.Y).First().SmallXSmallY.Y);
                foreach (var groupedProhibitedAreas in orderedList)
                {
                    // Each group's call appends its strokes to temporaryProhibitedAreas, so later
                    // groups see them as obstacles too.
                    completeData.AddRange(GetBorderCoatDataForGroupedProhibitedAreas(groupedProhibitedAreas.ToList(), temporaryProhibitedAreas));
                }
            }
            //ここでz回避モードへの変換
            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
            {
                // Conversion here touches only the border rows; the nested instance below converts
                // the fill rows it returns on its own, so each part is converted once.
                ConvertToZAxisEvacuationData(completeData, SetZPosition == -1 ? _zPosition : SetZPosition);
            }

            // 基本塗りを決める
            AutoWorkingDataCreater creater = new AutoWorkingDataCreater(_specificArea, temporaryProhibitedAreas, false)
            {
                Code = Code,
                CoatingStep = CoatingStep,
                MakeOverlapFinish = MakeOverlapFinish,
                SetZPosition = SetZPosition == -1 ? _zPosition : SetZPosition
            };
            // The nested instance, built with useForBorderCoat false, reorganises the grown
            // obstacle list and receives the resolved height as SetZPosition, so its result starts
            // with its own height row. Only the properties set in its initializer carry over; its
            // border flags stay false.
            switch(processing)
            {
                case AdditionalProcessing.GetXYCoatDataByDividingWay:
                    completeData.AddRange(creater.GetXYCoatDataByDividingWay(x, y));
                    break;
                case AdditionalProcessing.GetXCoatDataByDividingWay:
                    completeData.AddRange(creater.GetXCoatDataByDividingWay(x, y));
                    break;
                case AdditionalProcessing.GetYCoatDataByDividingWay:
                    completeData.AddRange(creater.GetYCoatDataByDividingWay(x, y));
                    break;
                case AdditionalProcessing.GetXCoatData:
                    completeData.AddRange(creater.GetXCoatData(x, y));
                    break;
                case AdditionalProcessing.GetYCoatData:
                    // GetYCoatData takes the Y start direction first, hence the swapped argument
                    // order compared with the other cases.
                    completeData.AddRange(creater.GetYCoatData(y, x));
                    break;
            }
            return completeData;
        }

        /// <summary>
        /// Runs the same border sequence as GetCoatDataAddedBorder without any base fill. The
        /// strokes appended to the local obstacle list serve only the later border sides and are
        /// discarded on return.
        /// </summary>
        public IEnumerable<string[]> GetBorderCoatData()
        {
            List<string[]> completeData = new List<string[]>();

            //高さを決める
            if (SetZPosition != -1)
            {
                completeData.Add(GetDataForSetZ(SetZPosition));
            }
            else
            {
                completeData.Add(GetDataForSetZ(_zPosition));
            }

            //外周塗りを決める
            List<RectangleF> temporaryProhibitedAreas = new List<RectangleF>();
            // A copy, as in GetCoatDataAddedBorder, so the instance's own obstacle list is not
            // grown by this call.
            temporaryProhibitedAreas.AddRange(_prohibitedAreas);
            if (BorderCoatArea)
            {
                completeData.AddRange(GetBorderCoatDataForCoatArea(temporaryProhibitedAreas));
            }
            if (BorderProhibitedArea)
            {
                var orderedList = _groupedProhibitedAreasList.OrderBy(areas => areas.OrderBy(area => area.SmallXSmallY.X).ThenBy(area => area.SmallXSmallY.Y).First().SmallXSmallY.X)
                                                .ThenBy(areas => areas.OrderBy(area => area.SmallXSmallY.X).ThenBy(area => area.SmallXSmallY.Y).First().SmallXSmallY.Y);
                foreach (var groupedProhibitedAreas in orderedList)
                {
                    completeData.AddRange(GetBorderCoatDataForGroupedProhibitedAreas(groupedProhibitedAreas.ToList(), temporaryProhibitedAreas));
                }
            }
            //ここでz回避モードへの変換
            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
            {
                ConvertToZAxisEvacuationData(completeData, SetZPosition == -1 ? _zPosition : SetZPosition);
            }

            return completeData;
        }
        #endregion
        #region 第2段階の処理　基本的には第1段階と同じだが、指定外周塗りオプションに対応して取得する禁止エリアの情報を変更している
        /// <summary>
        /// Builds two complete candidates from the two divisions AvailableArea yields,
        /// GetDevidedAreasXY and GetDevidedAreasYX. In each, every piece is filled by whichever of
        /// its X or Y passes leaves less uncoated, and the candidate leaving less of the whole area
        /// uncoated is kept.
        /// </summary>
        public IEnumerable<string[]> GetXYCoatDataByDividingWay(Direction startX, Direction startY)
        {
            List<string[]> completeData = new List<string[]>();

            //高さを決める
            if (SetZPosition != -1)
            {
                completeData.Add(GetDataForSetZ(SetZPosition));
            }
            else
            {
                completeData.Add(GetDataForSetZ(_zPosition));
            }

            // AvailableArea receives the area and the obstacles; the pieces it returns are what
            // gets filled, each treated as an obstacle-free rectangle.
            AvailableArea availableArea = new AvailableArea(_specificArea, _prohibitedAreas);

            IEnumerable<RectangleF> devidedAreas = availableArea.GetDevidedAreasXY();
            // Ordering decides the visiting sequence; GetCoatAreasData then picks each later
            // piece's start corner from where the previous piece ended.
            IEnumerable<RectangleF> orderedAreas = GetOrderedXYAreas(devidedAreas, startX, startY);

            IEnumerable<string[]> limitY = GetCoatAreasData(orderedAreas, startX, startY);

            devidedAreas = availableArea.GetDevidedAreasYX();
            orderedAreas = GetOrderedYXAreas(devidedAreas, startX, startY);

            IEnumerable<string[]> limitX = GetCoatAreasData(orderedAreas, startX, startY);

            // GetBetterData on this instance measures against the whole _specificArea, so the two
            // candidates are compared as complete layouts rather than piece by piece.
            completeData.AddRange(GetBetterData(limitY, limitX));

            // Conversion runs after the choice, so both candidates were compared in their plain
            // form.
            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
            {
                ConvertToZAxisEvacuationData(completeData, SetZPosition == -1 ? _zPosition : SetZPosition);
            }

            return completeData;
        }

        /// <summary>
        /// Same two-division comparison as GetXYCoatDataByDividingWay, but every piece gets
        /// horizontal passes only, so the candidates differ only in how the area is divided.
        /// </summary>
        public IEnumerable<string[]> GetXCoatDataByDividingWay(Direction startX, Direction startY)
        {
            List<string[]> completeData = new List<string[]>();

            //高さを決める
            if (SetZPosition != -1)
            {
                completeData.Add(GetDataForSetZ(SetZPosition));
            }
            else
            {
                completeData.Add(GetDataForSetZ(_zPosition));
            }

            AvailableArea availableArea = new AvailableArea(_specificArea, _prohibitedAreas);

            IEnumerable<RectangleF> devidedAreas = availableArea.GetDevidedAreasXY();
            IEnumerable<RectangleF> orderedAreas = GetOrderedXYAreas(devidedAreas, startX, startY);

            // The X-only helper skips the per-piece choice; the only decision left is between the
            // two divisions.
            IEnumerable<string[]> onlyX = GetCoatAreasData_X(orderedAreas, startX, startY);

            devidedAreas = availableArea.GetDevidedAreasYX();
            orderedAreas = GetOrderedYXAreas(devidedAreas, startX, startY);

            IEnumerable<string[]> onlyXX = GetCoatAreasData_X(orderedAreas, startX, startY);

            completeData.AddRange(GetBetterData(onlyX, onlyXX));

            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
            {
                ConvertToZAxisEvacuationData(completeData, SetZPosition == -1 ? _zPosition : SetZPosition);
            }

            return completeData;
        }

        /// <summary>
        /// Mirror of GetXCoatDataByDividingWay that fills every piece with vertical passes only.
        /// </summary>
        public IEnumerable<string[]> GetYCoatDataByDividingWay(Direction startX, Direction startY)
        {
            List<string[]> completeData = new List<string[]>();

            //高さを決める
            if (SetZPosition != -1)
            {
                completeData.Add(GetDataForSetZ(SetZPosition));
            }
            else
            {
                completeData.Add(GetDataForSetZ(_zPosition));
            }

            AvailableArea availableArea = new AvailableArea(_specificArea, _prohibitedAreas);

            IEnumerable<RectangleF> devidedAreas = availableArea.GetDevidedAreasXY();
            IEnumerable<RectangleF> orderedAreas = GetOrderedXYAreas(devidedAreas, startX, startY);

            // Pieces from the first division, filled vertically; compared below with the same fill
            // over the second division.
            IEnumerable<string[]> onlyY = GetCoatAreasData_Y(orderedAreas, startX, startY);

            devidedAreas = availableArea.GetDevidedAreasYX();
            orderedAreas = GetOrderedYXAreas(devidedAreas, startX, startY);

            IEnumerable<string[]> onlyYY = GetCoatAreasData_Y(orderedAreas, startX, startY);

            completeData.AddRange(GetBetterData(onlyY, onlyYY));

            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
            {
                ConvertToZAxisEvacuationData(completeData, SetZPosition == -1 ? _zPosition : SetZPosition);
            }

            return completeData;
        }

        /// <summary>
        /// Fills the whole area with horizontal passes, ignoring obstacles, then cuts each pass
        /// around the obstacles it crosses. y chooses whether passes run from the top (Forward) or
        /// the bottom (Reverse); startXDirection is the first pass's direction.
        /// </summary>
        public IEnumerable<string[]> GetXCoatData(Direction startXDirection, Direction y)
        {
            List<string[]> completeData = new List<string[]>();

            //高さを決める
            if (SetZPosition != -1)
            {
                completeData.Add(GetDataForSetZ(SetZPosition));
            }
            else
            {
                completeData.Add(GetDataForSetZ(_zPosition));
            }

            IEnumerable<string[]> bakFillData = y == Direction.Reverse ? GetFillData_ReverseXCoat(startXDirection) : GetFillData_ForwardXCoat(startXDirection);

            // Rows that are not G100 or G01+ strokes, such as the G00C marker, are copied
            // unchanged.
            foreach (string[] lines in bakFillData)
            {
                if (lines.ElementAt(WorkingDataForm.CodeColNum) != "G100" && lines.ElementAt(WorkingDataForm.CodeColNum) != "G01+")
                {
                    completeData.Add(lines);
                    continue;
                }
                // The pass is turned back into the strip it covers, so obstacles overlapping any
                // part of that strip, not just its centre line, cut it.
                RectangleF coatArea = ConvertToCoatingArea(lines);
                // Each pass may become several shorter strokes or none, when every remaining piece
                // is shorter than CoatingLengthMin.
                completeData.AddRange(GetLineDataForXCoat(lines, GetUnavailableRangesForXCoat(coatArea)));
            }

            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
            {
                ConvertToZAxisEvacuationData(completeData, SetZPosition == -1 ? _zPosition : SetZPosition);
            }

            return completeData;
        }

        /// <summary>
        /// Mirror of GetXCoatData with vertical passes: x chooses left (Forward) or right (Reverse)
        /// as the starting side, startYDirection the first pass's direction.
        /// </summary>
        public IEnumerable<string[]> GetYCoatData(Direction startYDirection, Direction x)
        {
            List<string[]> completeData = new List<string[]>();

            //高さを決める
            if (SetZPosition != -1)
            {
                completeData.Add(GetDataForSetZ(SetZPosition));
            }
            else
            {
                completeData.Add(GetDataForSetZ(_zPosition));
            }

            // Same selection as in GetXCoatData with the axes swapped: the x direction picks which
            // end the columns start from.
            IEnumerable<string[]> bakFillData = x == Direction.Reverse ? GetFillData_ReverseYCoat(startYDirection) : GetFillData_ForwardYCoat(startYDirection);

            foreach (string[] lines in bakFillData)
            {
                if (lines.ElementAt(WorkingDataForm.CodeColNum) != "G100" && lines.ElementAt(WorkingDataForm.CodeColNum) != "G01+")
                {
                    completeData.Add(lines);
                    continue;
                }
                RectangleF coatArea = ConvertToCoatingArea(lines);
                completeData.AddRange(GetLineDataForYCoat(lines, GetUnavailableRangesForYCoat(coatArea)));
            }

            if (ZAxisEvacuationModeForm.ZAxisEvacuationModeON)
            {
                ConvertToZAxisEvacuationData(completeData, SetZPosition == -1 ? _zPosition : SetZPosition);
            }

            return completeData;
        }
        #endregion
        #region 第1段階および第2段階の処理に関連したメソッド
        #region 基本塗りを分割した座標データの取得
        #region 塗りエリアを分割する処理に関連したメソッド
        /// <summary>
        /// Orders pieces column first: by left edge ascending, or by right edge descending for
        /// Reverse x, then by top ascending or bottom descending for Reverse y. Example with
        /// Forward x and Reverse y: pieces (0,0,10,5) and (0,5,10,5) share X 0, and the one with
        /// bottom 10 comes first.
        /// </summary>
        private IEnumerable<RectangleF> GetOrderedXYAreas(IEnumerable<RectangleF> areas, Direction x, Direction y)
        {
            if (y == Direction.Reverse)
            {
                if (x == Direction.Reverse)
                {
                    return areas.OrderByDescending(area => area.Right).ThenByDescending(area => area.Bottom);
                }
                else
                {
                    return areas.OrderBy(area => area.X).ThenByDescending(area => area.Bottom);
                }
            }
            if (x == Direction.Reverse)
            {
                return areas.OrderByDescending(area => area.Right).ThenBy(area => area.Y);
            }
            else
            {
                return areas.OrderBy(area => area.X).ThenBy(area => area.Y);
            }
        }

        /// <summary>
        /// Row-first counterpart: sorts by top ascending, or bottom descending for Reverse y, then
        /// by left ascending or right descending for Reverse x, so pieces on one band are visited
        /// before the next band.
        /// </summary>
        private IEnumerable<RectangleF> GetOrderedYXAreas(IEnumerable<RectangleF> areas, Direction x, Direction y)
        {
            if (x == Direction.Reverse)
            {
                if (y == Direction.Reverse)
                {
                    return areas.OrderByDescending(area => area.Bottom).ThenByDescending(area => area.Right);
                }
                else
                {
                    return areas.OrderBy(area => area.Y).ThenByDescending(area => area.Right);
                }
            }
            if (y == Direction.Reverse)
            {
                return areas.OrderByDescending(area => area.Bottom).ThenBy(area => area.X);
            }
            else
            {
                return areas.OrderBy(area => area.Y).ThenBy(area => area.X);
            }
        }

        /// <summary>
        /// Fills each piece in order with its own area-only instance, keeping per piece the better
        /// of its X and Y passes. From the second piece on, the start corner is chosen anew from
        /// where the previous strokes ended.
        /// </summary>
        private IEnumerable<string[]> GetCoatAreasData(IEnumerable<RectangleF> areas, Direction startX, Direction startY)
        {
            List<string[]> completeData = new List<string[]>();

            for (int i = 0; i < areas.Count(); i++)
            {
                RectangleF area = areas.ElementAt(i);

                // The row-count test matters because pieces smaller than the coating width or the
                // minimum length add no rows; until something is added the caller's directions
                // stay in effect. Once rows exist, a stroke is among them, since each fill adds
                // its G00C row only when a pass follows.
                if (i != 0 && completeData.Count() > 0)
                {
                    PointF beforeEndPoint = new PointF();
                    // Scanning backward finds the most recent stroke, whose end point is where the
                    // head last stopped.
                    for (int j = completeData.Count() - 1; j >= 0; j--)
                    {
                        if (completeData[j][WorkingDataForm.CodeColNum] == "G100" || completeData[j][WorkingDataForm.CodeColNum] == "G01+")
                        {
                            beforeEndPoint = new PointF(float.Parse(completeData[j][WorkingDataForm.EXColNum]), float.Parse(completeData[j][WorkingDataForm.EYColNum]));
                            break;
                        }
                    }
                    // Each start side is the edge nearer the previous end point. Example: previous
                    // end X 50, piece X 60 and Right 100: 10 is not greater than 50, so startX is
                    // Forward and the piece starts at its left edge; ties also give Forward.
                    startX = Math.Abs(area.X - beforeEndPoint.X) > Math.Abs(area.Right - beforeEndPoint.X) ? Direction.Reverse : Direction.Forward;
                    startY = Math.Abs(area.Y - beforeEndPoint.Y) > Math.Abs(area.Bottom - beforeEndPoint.Y) ? Direction.Reverse : Direction.Forward;
                }

                // The piece instance copies Code, CoatingStep and MakeOverlapFinish but gets no
                // obstacle list; only fill and ratio methods are called on it.
                AutoWorkingDataCreater creater = new AutoWorkingDataCreater(area) { Code = Code, CoatingStep = CoatingStep, MakeOverlapFinish = MakeOverlapFinish };
                // The X fill starts from the bottom when startY is Reverse and the Y fill from the
                // right when startX is Reverse, so both candidates begin at the same chosen
                // corner.
                IEnumerable<string[]> xBase = startY == Direction.Reverse ? creater.GetFillData_ReverseXCoat(startX) : creater.GetFillData_ForwardXCoat(startX);
                IEnumerable<string[]> yBase = startX == Direction.Reverse ? creater.GetFillData_ReverseYCoat(startY) : creater.GetFillData_ForwardYCoat(startY);
                // creater.GetBetterData measures against the piece's own rectangle. yBase is
                // passed first, so on equal ratios it wins unless it has more rows than xBase.
                completeData.AddRange(creater.GetBetterData(yBase, xBase));
            }
            return completeData;
        }

        /// <summary>
        /// Same per-piece loop and start-corner choice as GetCoatAreasData, but each piece gets
        /// horizontal passes only, with no per-piece comparison.
        /// </summary>
        private IEnumerable<string[]> GetCoatAreasData_X(IEnumerable<RectangleF> areas, Direction startX, Direction startY)
        {
            List<string[]> completeData = new List<string[]>();

            for (int i = 0; i < areas.Count(); i++)
            {
                RectangleF area = areas.ElementAt(i);

                if (i != 0 && completeData.Count() > 0)
                {
                    PointF beforeEndPoint = new PointF();
                    for (int j = completeData.Count() - 1; j >= 0; j--)
                    {
                        if (completeData[j][WorkingDataForm.CodeColNum] == "G100" || completeData[j][WorkingDataForm.CodeColNum] == "G01+")
                        {
                            beforeEndPoint = new PointF(float.Parse(completeData[j][WorkingDataForm.EXColNum]), float.Parse(completeData[j][WorkingDataForm.EYColNum]));
                            break;
                        }
                    }
                    // Same nearer-edge rule as in GetCoatAreasData; startX sets the first pass
                    // direction and startY whether passes begin at the bottom.
                    startX = Math.Abs(area.X - beforeEndPoint.X) > Math.Abs(area.Right - beforeEndPoint.X) ? Direction.Reverse : Direction.Forward;
                    startY = Math.Abs(area.Y - beforeEndPoint.Y) > Math.Abs(area.Bottom - beforeEndPoint.Y) ? Direction.Reverse : Direction.Forward;
                }

                AutoWorkingDataCreater creater = new AutoWorkingDataCreater(area) { Code = Code, CoatingStep = CoatingStep, MakeOverlapFinish = MakeOverlapFinish };
                IEnumerable<string[]> xBase = startY == Direction.Reverse ? creater.GetFillData_ReverseXCoat(startX) : creater.GetFillData_ForwardXCoat(startX);
                completeData.AddRange(xBase);
            }
            return completeData;
        }

        /// <summary>
        /// Same per-piece loop as GetCoatAreasData_X, but each piece gets vertical passes only.
        /// </summary>
        private IEnumerable<string[]> GetCoatAreasData_Y(IEnumerable<RectangleF> areas, Direction startX, Direction startY)
        {
            List<string[]> completeData = new List<string[]>();

            for (int i = 0; i < areas.Count(); i++)
            {
                RectangleF area = areas.ElementAt(i);

                if (i != 0 && completeData.Count() > 0)
                {
                    PointF beforeEndPoint = new PointF();
                    for (int j = completeData.Count() - 1; j >= 0; j--)
                    {
                        if (completeData[j][WorkingDataForm.CodeColNum] == "G100" || completeData[j][WorkingDataForm.CodeColNum] == "G01+")
                        {
                            beforeEndPoint = new PointF(float.Parse(completeData[j][WorkingDataForm.EXColNum]), float.Parse(completeData[j][WorkingDataForm.EYColNum]));
                            break;
                        }
                    }
                    startX = Math.Abs(area.X - beforeEndPoint.X) > Math.Abs(area.Right - beforeEndPoint.X) ? Direction.Reverse : Direction.Forward;
                    startY = Math.Abs(area.Y - beforeEndPoint.Y) > Math.Abs(area.Bottom - beforeEndPoint.Y) ? Direction.Reverse : Direction.Forward;
                }

                AutoWorkingDataCreater creater = new AutoWorkingDataCreater(area) { Code = Code, CoatingStep = CoatingStep, MakeOverlapFinish = MakeOverlapFinish };
                // Here startX decides whether the columns begin at the right edge and startY sets
                // each first column's direction.
                IEnumerable<string[]> yBase = startX == Direction.Reverse ? creater.GetFillData_ReverseYCoat(startY) : creater.GetFillData_ForwardYCoat(startY);
                completeData.AddRange(yBase);
            }
            return completeData;
        }
        #endregion

        #region 分割エリアのデータを塗れる走査線に変換する処理に関連したメソッド
        #region 分割エリア内の走査線データの取得
        /// <summary>
        /// Splits one horizontal pass into the pieces lying between the avoid ranges. Ranges are
        /// visited in travel order: ascending by start for a left-to-right pass, descending by end
        /// for a right-to-left pass.
        /// </summary>
        private IEnumerable<string[]> GetLineDataForXCoat(string[] baseData, IEnumerable<double[]> avoidRanges)
        {
            List<string[]> completeData = new List<string[]>();

            int smallX, largeX;
            // smallX and largeX hold indexes into each range pair, not coordinates: left to right
            // a piece stops at the range's [0] and resumes at its [1]; right to left it stops at
            // [1] and resumes at [0].
            smallX = double.Parse(baseData[WorkingDataForm.SXColNum]) < double.Parse(baseData[WorkingDataForm.EXColNum]) ? 1 : 0;
            largeX = double.Parse(baseData[WorkingDataForm.SXColNum]) < double.Parse(baseData[WorkingDataForm.EXColNum]) ? 0 : 1;
            var orderedRanges = double.Parse(baseData[WorkingDataForm.SXColNum]) < double.Parse(baseData[WorkingDataForm.EXColNum]) ? avoidRanges.OrderBy(x => x[0]) : avoidRanges.OrderByDescending(x => x[1]);

            //開始点から最初の避け領域まで
            double startX = double.Parse(baseData[WorkingDataForm.SXColNum]);
            double endX;
            // Example: pass 0 to 100 with ranges [30,40] and [60,70] gives pieces 0-30, 40-60 and
            // 70-100; with CoatingLengthMin 25 the piece 40-60 (length 20) is dropped. A range
            // starting at the pass start, e.g. [0,10], yields a zero-length piece that is dropped.
            foreach (double[] value in orderedRanges)
            {
                endX = value[largeX];
                // A piece is kept when its length is at least CoatingLengthMin less the tolerance,
                // so 24.9995 passes a minimum of 25.
                if (Math.Abs(endX - startX) - CoatingCondition.CoatingLengthMin > -_calculationError)
                {
                    // The piece's Y comes from SY; the passes handed in are horizontal, so SY
                    // equals EY.
                    completeData.Add(ConvertToXCoatingData(startX, endX, double.Parse(baseData[WorkingDataForm.SYColNum])));
                }
                startX = value[smallX];
            }
            //最後の避け領域から終点まで
            endX = double.Parse(baseData[WorkingDataForm.EXColNum]);
            // After the last range, the rest of the pass up to its original end is kept under the
            // same length rule; with no ranges the whole pass is re-emitted.
            if (Math.Abs(endX - startX) - CoatingCondition.CoatingLengthMin > -_calculationError)
            {
                completeData.Add(ConvertToXCoatingData(startX, endX, double.Parse(baseData[WorkingDataForm.SYColNum])));
            }
            return completeData;
        }

        /// <summary>
        /// Vertical counterpart of GetLineDataForXCoat: splits one vertical pass between its avoid
        /// ranges, using the same index swap and the same minimum-length rule along Y, and takes X
        /// from SX.
        /// </summary>
        private IEnumerable<string[]> GetLineDataForYCoat(string[] baseData, IEnumerable<double[]> avoidRanges)
        {
            List<string[]> completeData = new List<string[]>();

            int smallY, largeY;
            smallY = double.Parse(baseData[WorkingDataForm.SYColNum]) < double.Parse(baseData[WorkingDataForm.EYColNum]) ? 1 : 0;
            largeY = double.Parse(baseData[WorkingDataForm.SYColNum]) < double.Parse(baseData[WorkingDataForm.EYColNum]) ? 0 : 1;
            var orderedRanges = double.Parse(baseData[WorkingDataForm.SYColNum]) < double.Parse(baseData[WorkingDataForm.EYColNum]) ? avoidRanges.OrderBy(x => x[0]) : avoidRanges.OrderByDescending(x => x[1]);

            //開始点から最初の避け領域まで
            double startY = double.Parse(baseData[WorkingDataForm.SYColNum]);
            double endY;
            foreach (double[] value in orderedRanges)
            {
                endY = value[largeY];
                if (Math.Abs(endY - startY) - CoatingCondition.CoatingLengthMin > -_calculationError)
                {
                    completeData.Add(ConvertToYCoatingData(startY, endY, double.Parse(baseData[WorkingDataForm.SXColNum])));
                }
                startY = value[smallY];
            }
            //最後の避け領域から終点まで
            endY = double.Parse(baseData[WorkingDataForm.EYColNum]);
            if (Math.Abs(endY - startY) - CoatingCondition.CoatingLengthMin > -_calculationError)
            {
                completeData.Add(ConvertToYCoatingData(startY, endY, double.Parse(baseData[WorkingDataForm.SXColNum])));
            }
            return completeData;
        }

        /// <summary>
        /// Finds obstacles overlapping the pass's strip and clips each to the strip's X span before
        /// merging. Example: strip X 10-50 and obstacle X 40-80 give [40, 50]; an obstacle only
        /// touching the strip's edge is not counted.
        /// </summary>
        private IEnumerable<double[]> GetUnavailableRangesForXCoat(RectangleF coatLine)
        {
            List<RectangleF> convertedProhibitedAreas = new List<RectangleF>();
            foreach (RectangleF area in _prohibitedAreas)
            {
                if (IntersectsWith(area, coatLine))
                {
                    convertedProhibitedAreas.Add(area);
                }
            }
            List<double[]> unavailableRanges = new List<double[]>();
            foreach (RectangleF area in convertedProhibitedAreas)
            {
                double[] range = new double[2];
                range[0] = area.X < coatLine.X ? coatLine.X : area.X;
                // Only the right end is rounded to hundredths; the left end is kept as is.
                range[1] = area.Right > coatLine.Right ? RoundOff(coatLine.Right) : RoundOff(area.Right);

                // Merging keeps overlapping obstacles from producing zero-length or backward
                // pieces in the splitting step.
                ArrangeRanges(range, unavailableRanges);
            }
            return unavailableRanges;
        }

        /// <summary>
        /// Vertical counterpart: clips overlapping obstacles to the strip's Y span, rounding only
        /// the bottom end, and merges them.
        /// </summary>
        private IEnumerable<double[]> GetUnavailableRangesForYCoat(RectangleF coatLine)
        {
            List<RectangleF> convertedProhibitedAreas = new List<RectangleF>();
            foreach (RectangleF area in _prohibitedAreas)
            {
                if (IntersectsWith(area, coatLine))
                {
                    convertedProhibitedAreas.Add(area);
                }
            }
            List<double[]> unavailableRanges = new List<double[]>();
            foreach (RectangleF area in convertedProhibitedAreas)
            {
                double[] range = new double[2];
                range[0] = area.Y < coatLine.Y ? coatLine.Y : area.Y;
                range[1] = area.Bottom > coatLine.Bottom ? RoundOff(coatLine.Bottom) : RoundOff(area.Bottom);

                ArrangeRanges(range, unavailableRanges);
            }
            return unavailableRanges;
        }

        /// <summary>
        /// Merges addRange into ranges so that no two stored ranges overlap or touch; equal
        /// endpoints count as joined. Example: ranges [10,20] and [30,40], adding [15,35]: [30,40]
        /// stretches the end to 40, [10,20] pulls the start to 10, both are removed, and [10,40] is
        /// added.
        /// </summary>
        private void ArrangeRanges(double[] addRange, List<double[]> ranges)
        {
            // Walking backward means removing the entry at index i leaves the still-unvisited
            // lower indexes unchanged.
            for (int i = ranges.Count - 1; i >= 0; i--)
            {
                var range = ranges[i];
                // A range already covered leaves the list as it is. Otherwise addRange itself is
                // widened in place, so the caller's array is changed too.
                if (range[0] <= addRange[0] && addRange[1] <= range[1])
                {
                    //既存の範囲に含まれる
                    return;
                }
                else if (range[0] <= addRange[1] && addRange[1] <= range[1])
                {
                    //上のに左辺から入ってくる場合
                    addRange[1] = range[1];
                    // RemoveAll with == compares array references, so only this stored array is
                    // removed even if another holds equal values.
                    ranges.RemoveAll(r => r == range);
                }
                else if (range[0] <= addRange[0] && addRange[0] <= range[1])
                {
                    //上のに右辺から入ってくる場合
                    addRange[0] = range[0];
                    ranges.RemoveAll(r => r == range);
                }
                else if (addRange[0] < range[0] && range[1] < addRange[1])
                {
                    //既存の範囲を包含する場合
                    ranges.RemoveAll(r => r == range);
                }
            }
            // The widened range is added once, after all the ranges it absorbed have been removed.
            ranges.Add(addRange);
        }
        #endregion
        #region 基本塗りの座標データ作成
        /// <summary>
        /// Serpentine horizontal passes from top to bottom: each pass centre lies half a coating
        /// width inside the area and the direction flips after every pass.
        /// </summary>
        private IEnumerable<string[]> GetFillData_ForwardXCoat(Direction startXDirection)
        {
            List<string[]> completeData = new List<string[]>();

            // An area lower than one coating width, or narrower than CoatingLengthMin, yields an
            // empty list, without even the G00C row.
            if (_specificArea.Height < CoatingCondition.CoatingWidth)
            {
                return completeData;
            }

            // smallX and largeX are the start and end of the current pass and are swapped after
            // every pass; for Reverse the first pass runs from Right to X.
            float smallX = startXDirection == Direction.Reverse ? _specificArea.Right : _specificArea.X;
            float largeX = startXDirection == Direction.Reverse ? _specificArea.X : _specificArea.Right;
            if (Math.Abs(largeX - smallX) < CoatingCondition.CoatingLengthMin)
            {
                return completeData;
            }
            completeData.Add(GetDataForReadyToXCoat());

            // Example: area Y 0, height 10, coating width 2, step 2: passes at 1, 3, 5, 7, 9; at 9
            // the remainder 10 - 9 - 1 is 0, so it returns with no finishing pass. With step 3: 1,
            // 4, 7; 10 fails the test, and MakeOverlapFinish adds a pass at 9.
            for (double Y = _specificArea.Y + (CoatingCondition.CoatingWidth / 2); _specificArea.Y + _specificArea.Height - Y - (CoatingCondition.CoatingWidth / 2) > -_calculationError; Y += CoatingStep)
            {
                completeData.Add(ConvertToXCoatingData(smallX, largeX, Y));

                // A pass landing on the last allowed line (within tolerance) already covers the
                // bottom edge, so the method returns before the swap and skips the finishing pass.
                if (_specificArea.Y + _specificArea.Height - Y - (CoatingCondition.CoatingWidth / 2) < _calculationError)
                {
                    return completeData;
                }

                float temporary = smallX;
                smallX = largeX;
                largeX = temporary;
            }
            if (MakeOverlapFinish)
            {
                // The finishing pass continues the serpentine in the swapped direction. Example:
                // width 2, step 1.5, height 10: passes at 1, 2.5, 4, 5.5, 7, 8.5, then the pass at
                // 9 overlaps the 8.5 pass by 1.5.
                completeData.Add(ConvertToXCoatingData(smallX, largeX, _specificArea.Y + _specificArea.Height - (CoatingCondition.CoatingWidth / 2)));
            }

            return completeData;
        }

        /// <summary>
        /// Same as GetFillData_ForwardXCoat but the passes start on the bottom line and move up in
        /// Y, with the finishing pass on the top line.
        /// </summary>
        private IEnumerable<string[]> GetFillData_ReverseXCoat(Direction startXDirection)
        {
            List<string[]> completeData = new List<string[]>();

            if (_specificArea.Height < CoatingCondition.CoatingWidth)
            {
                return completeData;
            }

            float smallX = startXDirection == Direction.Reverse ? _specificArea.Right : _specificArea.X;
            float largeX = startXDirection == Direction.Reverse ? _specificArea.X : _specificArea.Right;
            if (Math.Abs(largeX - smallX) < CoatingCondition.CoatingLengthMin)
            {
                return completeData;
            }
            completeData.Add(GetDataForReadyToXCoat());

            // Example: area Y 0, height 10, width 2, step 3: passes at 9, 6, 3; 0 fails the test,
            // and the finishing pass lands at 1.
            for (double Y = _specificArea.Y + _specificArea.Height - (CoatingCondition.CoatingWidth / 2); Y - _specificArea.Y - (CoatingCondition.CoatingWidth / 2) > -_calculationError; Y -= CoatingStep)
            {
                completeData.Add(ConvertToXCoatingData(smallX, largeX, Y));

                if (Y - _specificArea.Y - (CoatingCondition.CoatingWidth / 2) < _calculationError)
                {
                    return completeData;
                }

                float temporary = smallX;
                smallX = largeX;
                largeX = temporary;
            }
            if (MakeOverlapFinish)
            {
                completeData.Add(ConvertToXCoatingData(smallX, largeX, _specificArea.Y + (CoatingCondition.CoatingWidth / 2)));
            }

            return completeData;
        }

        /// <summary>
        /// Vertical counterpart of GetFillData_ForwardXCoat: columns from left to right, each
        /// running the full height and flipping direction after every column.
        /// </summary>
        private IEnumerable<string[]> GetFillData_ForwardYCoat(Direction startYDirection)
        {
            List<string[]> completeData = new List<string[]>();

            if (_specificArea.Width < CoatingCondition.CoatingWidth)
            {
                return completeData;
            }

            float smallY = startYDirection == Direction.Reverse ? _specificArea.Y + _specificArea.Height : _specificArea.Y;
            float largeY = startYDirection == Direction.Reverse ? _specificArea.Y : _specificArea.Y + _specificArea.Height;
            if (Math.Abs(largeY - smallY) < CoatingCondition.CoatingLengthMin)
            {
                return completeData;
            }
            completeData.Add(GetDataForReadyToYCoat());

            // Same stepping and stop rule as the horizontal fill, applied to X between X + width/2
            // and Right - width/2.
            for (double X = _specificArea.X + (CoatingCondition.CoatingWidth / 2); _specificArea.X + _specificArea.Width - X - (CoatingCondition.CoatingWidth / 2) > -_calculationError; X += CoatingStep)
            {
                completeData.Add(ConvertToYCoatingData(smallY, largeY, X));

                if (_specificArea.X + _specificArea.Width - X - (CoatingCondition.CoatingWidth / 2) < _calculationError)
                {
                    return completeData;
                }

                float temporary = smallY;
                smallY = largeY;
                largeY = temporary;
            }
            if (MakeOverlapFinish)
            {
                completeData.Add(ConvertToYCoatingData(smallY, largeY, _specificArea.X + _specificArea.Width - (CoatingCondition.CoatingWidth / 2)));
            }

            return completeData;
        }

        /// <summary>
        /// Vertical passes starting at the right column and moving left, with the finishing pass on
        /// the left column.
        /// </summary>
        private IEnumerable<string[]> GetFillData_ReverseYCoat(Direction startYDirection)
        {
            List<string[]> completeData = new List<string[]>();

            if (_specificArea.Width < CoatingCondition.CoatingWidth)
            {
                return completeData;
            }

            float smallY = startYDirection == Direction.Reverse ? _specificArea.Y + _specificArea.Height : _specificArea.Y;
            float largeY = startYDirection == Direction.Reverse ? _specificArea.Y : _specificArea.Y + _specificArea.Height;
            if (Math.Abs(largeY - smallY) < CoatingCondition.CoatingLengthMin)
            {
                return completeData;
            }
            completeData.Add(GetDataForReadyToYCoat());

            for (double X = _specificArea.X + _specificArea.Width - (CoatingCondition.CoatingWidth / 2); X - _specificArea.X - (CoatingCondition.CoatingWidth / 2) > -_calculationError; X -= CoatingStep)
            {
                completeData.Add(ConvertToYCoatingData(smallY, largeY, X));

                if (X - _specificArea.X - (CoatingCondition.CoatingWidth / 2) < _calculationError)
                {
                    return completeData;
                }

                float temporary = smallY;
                smallY = largeY;
                largeY = temporary;
            }
            if (MakeOverlapFinish)
            {
                completeData.Add(ConvertToYCoatingData(smallY, largeY, _specificArea.X + (CoatingCondition.CoatingWidth / 2)));
            }

            return completeData;
        }

        /// <summary>
        /// Marker row with code G00C and theta 0.0 that precedes a run of horizontal strokes; the Y
        /// version writes 90.0. Every other column stays null.
        /// </summary>
        private string[] GetDataForReadyToXCoat()
        {
            string[] lines = new string[WorkingDataForm.ColCount];
            lines[WorkingDataForm.CodeColNum] = "G00C";
            lines[WorkingDataForm.ThetaColNum] = "0.0";
            return lines;
        }

        private string[] GetDataForReadyToYCoat()
        {
            string[] lines = new string[WorkingDataForm.ColCount];
            lines[WorkingDataForm.CodeColNum] = "G00C";
            lines[WorkingDataForm.ThetaColNum] = "90.0";
            return lines;
        }

        /// <summary>
        /// Coordinates are written with one decimal in the current culture, so 12.26 is stored as
        /// "12.3"; anything parsing the row later, such as ConvertToCoatingArea, sees the rounded
        /// value.
        /// </summary>
        private string[] ConvertToXCoatingData(double xStart, double xEnd, double yLine)
        {
            string[] lines = new string[WorkingDataForm.ColCount];
            lines[WorkingDataForm.CodeColNum] = Code;
            lines[WorkingDataForm.SXColNum] = xStart.ToString("f1");
            lines[WorkingDataForm.SYColNum] = yLine.ToString("f1");
            lines[WorkingDataForm.EXColNum] = xEnd.ToString("f1");
            lines[WorkingDataForm.EYColNum] = yLine.ToString("f1");
            return lines;
        }

        /// <summary>
        /// Vertical stroke row: X is fixed and Y runs from start to end, with the same one-decimal
        /// formatting.
        /// </summary>
        private string[] ConvertToYCoatingData(double yStart, double yEnd, double xLine)
        {
            string[] lines = new string[WorkingDataForm.ColCount];
            lines[WorkingDataForm.CodeColNum] = Code;
            lines[WorkingDataForm.SXColNum] = xLine.ToString("f1");
            lines[WorkingDataForm.SYColNum] = yStart.ToString("f1");
            lines[WorkingDataForm.EXColNum] = xLine.ToString("f1");
            lines[WorkingDataForm.EYColNum] = yEnd.ToString("f1");
            return lines;
        }

        /// <summary>
        /// Row with code G01 and only the EZ column set; ConvertToZAxisEvacuationData removes
        /// exactly such rows.
        /// </summary>
        private string[] GetDataForSetZ(double zPosition)
        {
            string[] lines = new string[WorkingDataForm.ColCount];
            lines[WorkingDataForm.CodeColNum] = "G01";
            lines[WorkingDataForm.EZColNum] = zPosition.ToString("f1");
            return lines;
        }
        #endregion
        #endregion
        #region 分割エリアごとの2種類の塗り方から使用率のいいほうを決める処理に関連したメソッド
        /// <summary>
        /// Returns the candidate leaving the smaller uncoated percentage of this instance's
        /// _specificArea; on a tie, the one with fewer rows, and data1 when the counts are also
        /// equal. Ratios are truncated to 0.1 %, so 2.44 % and 2.41 % count as a tie.
        /// </summary>
        private IEnumerable<string[]> GetBetterData(IEnumerable<string[]> data1, IEnumerable<string[]> data2)
        {
            double notCoatedRatio1 = CalcNotCoatedRatio(data1);
            double notCoatedRatio2 = CalcNotCoatedRatio(data2);

            // With a zero-sized area both ratios are NaN, so neither comparison holds and the row
            // counts decide.
            if (notCoatedRatio1 > notCoatedRatio2)
            {
                return data2;
            }
            else if (notCoatedRatio1 < notCoatedRatio2)
            {
                return data1;
            }
            else if (data1.Count() > data2.Count())
            {
                return data2;
            }
            else
            {
                return data1;
            }

        }

        /// <summary>
        /// Treats each stroke's covered strip as an excluded rectangle, sums the areas of the
        /// pieces AvailableArea.GetDevidedAreasXY yields for the rest, and returns that as a
        /// percentage of the area, truncated to one decimal.
        /// </summary>
        private double CalcNotCoatedRatio(IEnumerable<string[]> workingData)
        {
            List<RectangleF> coatedAreas = new List<RectangleF>();
            foreach (string[] lines in workingData)
            {
                if (lines.ElementAt(WorkingDataForm.CodeColNum) == "G100" || lines.ElementAt(WorkingDataForm.CodeColNum) == "G01+")
                {
                    coatedAreas.Add(ConvertToCoatingArea(lines));
                }
            }

            AvailableArea calcArea = new AvailableArea(_specificArea, coatedAreas);
            double useArea = 0;
            foreach (RectangleF area in calcArea.GetDevidedAreasXY())
            {
                useArea += area.Width * area.Height;
            }
            // Example: area 100 x 50 = 5000 and an uncovered sum of 123: 123 / 5000 = 0.0246,
            // times 1000 is 24.6, truncated to 24, divided by 10 gives 2.4.
            return (Math.Truncate((useArea / (_specificArea.Width * _specificArea.Height)) * 1000)) / 10;
        }

        /// <summary>
        /// Rebuilds the strip a stroke covers: a stroke with equal start and end Y is horizontal,
        /// spanning its X range and one coating width centred on Y; any other stroke is treated as
        /// vertical. Example: from X 40 to 10 at Y 5 with width 2 gives (10, 4, 30, 2).
        /// </summary>
        private RectangleF ConvertToCoatingArea(string[] oneData)
        {
            RectangleF coatedArea;
            float xStart = float.Parse(oneData.ElementAt(WorkingDataForm.SXColNum));
            float yStart = float.Parse(oneData.ElementAt(WorkingDataForm.SYColNum));
            float xEnd = float.Parse(oneData.ElementAt(WorkingDataForm.EXColNum));
            float yEnd = float.Parse(oneData.ElementAt(WorkingDataForm.EYColNum));
            float coatingWidth = (float)CoatingCondition.CoatingWidth;
            // A zero-length stroke also has equal Y values, so it becomes a horizontal strip of
            // zero width.
            if (yStart == yEnd)
            {
                //横に塗っている場合
                coatedArea = new RectangleF(Math.Min(xStart, xEnd), RoundOff(yStart - coatingWidth / 2), RoundOff(Math.Max(xStart, xEnd) - Math.Min(xStart, xEnd)), coatingWidth);
            }
            else
            {
                //縦に塗っている場合
                coatedArea = new RectangleF(RoundOff(xStart - coatingWidth / 2), Math.Min(yStart, yEnd), coatingWidth, RoundOff(Math.Max(yStart, yEnd) - Math.Min(yStart, yEnd)));
            }
            return coatedArea;
        }
        #endregion
        #endregion
        #endregion
        #region 第2段階の処理に関連したメソッド（塗りエリアおよび各禁止エリアの各辺に沿ったデータの取得）
        /// <summary>
        /// Traces the area's inner edge in four sides, left (increasing Y), bottom (increasing X),
        /// right (decreasing Y) and top (decreasing X), so each side begins near where the previous
        /// one ended. Each side's strokes are appended to temporaryProhibitedAreas for the later
        /// sides and for the caller.
        /// </summary>
        private IEnumerable<string[]> GetBorderCoatDataForCoatArea(List<RectangleF> temporaryProhibitedAreas)
        {
            List<string[]> completeData = new List<string[]>();

            //各塗りへの移行は、前回塗りの終点を引き継いで開始できるようにしたいので分けている
            #region 左辺
            if (_specificArea.Height - CoatingCondition.CoatingLengthMin > -_calculationError && _specificArea.Width - CoatingCondition.CoatingWidth > -_calculationError)
            {
                // The left side needs height at least CoatingLengthMin and width at least one
                // coating width. It uses this instance's own obstacles, which at this point match
                // temporaryProhibitedAreas exactly, so no fresh instance is needed.
                List<string[]> leftLines = new List<string[]>();
                leftLines.Add(GetDataForReadyToYCoat());
                string[] yData = ConvertToYCoatingData(_specificArea.Y, _specificArea.Y + _specificArea.Height, _specificArea.X + CoatingCondition.CoatingWidth / 2);
                RectangleF coatArea = ConvertToCoatingArea(yData);
                leftLines.AddRange(GetLineDataForYCoat(yData, GetUnavailableRangesForYCoat(coatArea)));
                // A count of 1 means only the G00C row was produced, so the side is dropped
                // together with its marker.
                if (leftLines.Count > 1)
                {
                    foreach (string[] value in leftLines.Where(value => value[WorkingDataForm.CodeColNum] == "G100" || value[WorkingDataForm.CodeColNum] == "G01+"))
                    {
                        temporaryProhibitedAreas.Add(ConvertToCoatingArea(value));
                    }
                    completeData.AddRange(leftLines);
                }
            }
            #endregion
            #region 下辺
            // The bottom side is shortened by one coating width at each end, where the vertical
            // sides cover the corners, so the width must be at least two widths plus
            // CoatingLengthMin; with width 2 and minimum 5 that is 9.
            if (_specificArea.Width - 2 * CoatingCondition.CoatingWidth - CoatingCondition.CoatingLengthMin > -_calculationError && _specificArea.Height - CoatingCondition.CoatingWidth > -_calculationError)
            {
                List<string[]> bottomLines = new List<string[]>();
                bottomLines.Add(GetDataForReadyToXCoat());
                string[] xData = ConvertToXCoatingData(_specificArea.X + CoatingCondition.CoatingWidth, _specificArea.X + _specificArea.Width - CoatingCondition.CoatingWidth, _specificArea.Y + _specificArea.Height - CoatingCondition.CoatingWidth / 2);
                RectangleF coatArea = ConvertToCoatingArea(xData);
                // A fresh instance sees the list with the left strokes added, so the bottom stroke
                // is cut around them as well as around every prohibited area.
                AutoWorkingDataCreater creater = new AutoWorkingDataCreater(_specificArea, temporaryProhibitedAreas, true) { Code = Code };
                bottomLines.AddRange(creater.GetLineDataForXCoat(xData, creater.GetUnavailableRangesForXCoat(coatArea)));
                if (bottomLines.Count > 1)
                {
                    foreach (string[] value in bottomLines.Where(value => value[WorkingDataForm.CodeColNum] == "G100" || value[WorkingDataForm.CodeColNum] == "G01+"))
                    {
                        temporaryProhibitedAreas.Add(ConvertToCoatingArea(value));
                    }
                    completeData.AddRange(bottomLines);
                }
            }
            #endregion
            #region 右辺
            // The right side uses a strict width test, unlike the left side's tolerance test, so
            // an area exactly one width wide gets only the left stroke.
            if (_specificArea.Height - CoatingCondition.CoatingLengthMin > -_calculationError && _specificArea.Width > CoatingCondition.CoatingWidth)
            {
                List<string[]> rightLines = new List<string[]>();
                rightLines.Add(GetDataForReadyToYCoat());
                // The stroke runs from the bottom edge back up to Y, continuing from where the
                // bottom side ended.
                string[] yData = ConvertToYCoatingData(_specificArea.Y + _specificArea.Height, _specificArea.Y, _specificArea.X + _specificArea.Width - CoatingCondition.CoatingWidth / 2);
                RectangleF coatArea = ConvertToCoatingArea(yData);
                AutoWorkingDataCreater creater = new AutoWorkingDataCreater(_specificArea, temporaryProhibitedAreas, true) { Code = Code };
                rightLines.AddRange(creater.GetLineDataForYCoat(yData, creater.GetUnavailableRangesForYCoat(coatArea)));
                if (rightLines.Count > 1)
                {
                    foreach (string[] value in rightLines.Where(value => value[WorkingDataForm.CodeColNum] == "G100" || value[WorkingDataForm.CodeColNum] == "G01+"))
                    {
                        temporaryProhibitedAreas.Add(ConvertToCoatingArea(value));
                    }
                    completeData.AddRange(rightLines);
                }
            }
            #endregion
            #region 上辺
            if (_specificArea.Width - 2 * CoatingCondition.CoatingWidth - CoatingCondition.CoatingLengthMin > -_calculationError && _specificArea.Height > CoatingCondition.CoatingWidth)
            {
                List<string[]> topLines = new List<string[]>();
                topLines.Add(GetDataForReadyToXCoat());
                // The top side runs from the right end to the left end, leading back toward the
                // start of the left side.
                string[] xData = ConvertToXCoatingData(_specificArea.X + _specificArea.Width - CoatingCondition.CoatingWidth, _specificArea.X + CoatingCondition.CoatingWidth, _specificArea.Y + CoatingCondition.CoatingWidth / 2);
                RectangleF coatArea = ConvertToCoatingArea(xData);
                AutoWorkingDataCreater creater = new AutoWorkingDataCreater(_specificArea, temporaryProhibitedAreas, true) { Code = Code };
                topLines.AddRange(creater.GetLineDataForXCoat(xData, creater.GetUnavailableRangesForXCoat(coatArea)));
                if (topLines.Count > 1)
                {
                    foreach (string[] value in topLines.Where(value => value[WorkingDataForm.CodeColNum] == "G100" || value[WorkingDataForm.CodeColNum] == "G01+"))
                    {
                        temporaryProhibitedAreas.Add(ConvertToCoatingArea(value));
                    }
                    completeData.AddRange(topLines);
                }
            }
            #endregion
            return completeData;
        }

        /// <summary>
        /// Coats a ring around one group of touching prohibited areas: first along each side of the
        /// outer outline, on the outside, then along each inner outline, on the inside. A side's
        /// walking direction from GetOutlines decides on which side of the edge the stroke lies.
        /// </summary>
        private IEnumerable<string[]> GetBorderCoatDataForGroupedProhibitedAreas(IReadOnlyList<ProhibitedArea> groupedProhibitedAreas, List<RectangleF> temporaryProhibitedAreas)
        {
            List<string[]> completeData = new List<string[]>();

            //禁止エリア群の外周の各辺に沿って塗る
            IEnumerable<PointF[]> sidesName = GetOutlines(groupedProhibitedAreas);

            foreach (PointF[] sides in sidesName)
            {
                List<string[]> newCompleteData = new List<string[]>();

                // Vertical side: increasing Y marks the group's left side and decreasing Y its
                // right side, as GetOutlines walks the outline.
                if (sides[0].X == sides[1].X)
                {

                    if (sides[0].Y < sides[1].Y)
                    {
                        //左辺

                        if (sides[0].X - CoatingCondition.CoatingWidth - _specificArea.X < -_calculationError || sides[0].Y - (_specificArea.Y + _specificArea.Height) > _calculationError || sides[1].Y - _specificArea.Y < _calculationError || Math.Abs(sides[1].Y - sides[0].Y) - CoatingCondition.CoatingLengthMin < -_calculationError)
                        {
                            continue;
                        }

                        // The side is skipped above when the strip beside it would leave the area,
                        // when it lies wholly beyond the area in Y, or when it is shorter than
                        // CoatingLengthMin. The stroke extends one width past each end, clamped to
                        // the area: side Y 20-40, width 2, area Y 0-100 gives 18 to 42.
                        double startY = sides[0].Y - CoatingCondition.CoatingWidth > _specificArea.Y ? sides[0].Y - CoatingCondition.CoatingWidth : _specificArea.Y;
                        double endY = sides[1].Y + CoatingCondition.CoatingWidth < _specificArea.Y + _specificArea.Height ? sides[1].Y + CoatingCondition.CoatingWidth : _specificArea.Y + _specificArea.Height;

                        newCompleteData.Add(GetDataForReadyToYCoat());

                        // The stroke centre lies half a width left of the side, so the strip
                        // borders the group from outside.
                        string[] yData = ConvertToYCoatingData(startY, endY, sides[0].X - CoatingCondition.CoatingWidth / 2);
                        RectangleF coatArea = ConvertToCoatingArea(yData);
                        AutoWorkingDataCreater creater = new AutoWorkingDataCreater(_specificArea, temporaryProhibitedAreas, true) { Code = Code };
                        newCompleteData.AddRange(creater.GetLineDataForYCoat(yData, creater.GetUnavailableRangesForYCoat(coatArea)));

                        // If clipping left no piece of the minimum length, only the marker was
                        // added, and the side is dropped.
                        if (newCompleteData.Count == 1) //エリア幅が小さいときはデータが追加されない場合がある
                        {
                            continue;
                        }
                    }
                    else
                    {
                        //右辺

                        if (sides[0].X + CoatingCondition.CoatingWidth - (_specificArea.X + _specificArea.Width) > _calculationError || sides[1].Y - (_specificArea.Y + _specificArea.Height) > _calculationError || sides[0].Y - _specificArea.Y < _calculationError || Math.Abs(sides[1].Y - sides[0].Y) - CoatingCondition.CoatingLengthMin < -_calculationError)
                        {
                            continue;
                        }

                        // Right side: walked in decreasing Y, so the extension adds a width past
                        // the lower-Y end and the start lies at the larger Y; the stroke is half a
                        // width to the right of the side.
                        double startY = sides[0].Y + CoatingCondition.CoatingWidth < _specificArea.Y + _specificArea.Height ? sides[0].Y + CoatingCondition.CoatingWidth : _specificArea.Y + _specificArea.Height;
                        double endY = sides[1].Y - CoatingCondition.CoatingWidth > _specificArea.Y ? sides[1].Y - CoatingCondition.CoatingWidth : _specificArea.Y;

                        newCompleteData.Add(GetDataForReadyToYCoat());

                        string[] yData = ConvertToYCoatingData(startY, endY, sides[0].X + CoatingCondition.CoatingWidth / 2);
                        RectangleF coatArea = ConvertToCoatingArea(yData);
                        AutoWorkingDataCreater creater = new AutoWorkingDataCreater(_specificArea, temporaryProhibitedAreas, true) { Code = Code };
                        newCompleteData.AddRange(creater.GetLineDataForYCoat(yData, creater.GetUnavailableRangesForYCoat(coatArea)));

                        if (newCompleteData.Count == 1)  //エリア幅が小さいときはデータが追加されない場合がある
                        {
                            continue;
                        }
                    }
                }
                if (sides[0].Y == sides[1].Y)
                {
                    if (sides[0].X < sides[1].X)
                    {
                        //下辺

                        if (sides[0].Y + CoatingCondition.CoatingWidth - (_specificArea.Y + _specificArea.Height) > _calculationError || sides[0].X - (_specificArea.X + _specificArea.Width) > _calculationError || sides[1].X - _specificArea.X < _calculationError || Math.Abs(sides[1].X - sides[0].X) - CoatingCondition.CoatingLengthMin < -_calculationError)
                        {
                            continue;
                        }

                        // Bottom side, walked in increasing X along the group's larger-Y edge; the
                        // stroke lies half a width below it in Y, extended one width at each end
                        // and clamped to the area.
                        double startX = sides[0].X - CoatingCondition.CoatingWidth > _specificArea.X ? sides[0].X - CoatingCondition.CoatingWidth : _specificArea.X;
                        double endX = sides[1].X + CoatingCondition.CoatingWidth < _specificArea.X + _specificArea.Width ? sides[1].X + CoatingCondition.CoatingWidth : _specificArea.X + _specificArea.Width;

                        newCompleteData.Add(GetDataForReadyToXCoat());

                        string[] xData = ConvertToXCoatingData(startX, endX, sides[0].Y + CoatingCondition.CoatingWidth / 2);
                        RectangleF coatArea = ConvertToCoatingArea(xData);
                        AutoWorkingDataCreater creater = new AutoWorkingDataCreater(_specificArea, temporaryProhibitedAreas, true) { Code = Code };
                        newCompleteData.AddRange(creater.GetLineDataForXCoat(xData, creater.GetUnavailableRangesForXCoat(coatArea)));

                        if (newCompleteData.Count == 1)  //エリア幅が小さいときはデータが追加されない場合がある
                        {
                            continue;
                        }

                    }
                    else
                    {
                        //上辺

                        if (sides[0].Y - CoatingCondition.CoatingWidth - _specificArea.Y < -_calculationError || sides[1].X - (_specificArea.X + _specificArea.Width) > _calculationError || sides[0].X - _specificArea.X < _calculationError || Math.Abs(sides[1].X - sides[0].X) - CoatingCondition.CoatingLengthMin < -_calculationError)
                        {
                            continue;
                        }

                        // Top side, walked in decreasing X; the stroke lies half a width above the
                        // edge, at smaller Y.
                        double startX = sides[0].X + CoatingCondition.CoatingWidth < _specificArea.X + _specificArea.Width ? sides[0].X + CoatingCondition.CoatingWidth : _specificArea.X + _specificArea.Width;
                        double endX = sides[1].X - CoatingCondition.CoatingWidth > _specificArea.X ? sides[1].X - CoatingCondition.CoatingWidth : _specificArea.X;

                        newCompleteData.Add(GetDataForReadyToXCoat());

                        string[] xData = ConvertToXCoatingData(startX, endX, sides[0].Y - CoatingCondition.CoatingWidth / 2);
                        RectangleF coatArea = ConvertToCoatingArea(xData);
                        AutoWorkingDataCreater creater = new AutoWorkingDataCreater(_specificArea, temporaryProhibitedAreas, true) { Code = Code };
                        newCompleteData.AddRange(creater.GetLineDataForXCoat(xData, creater.GetUnavailableRangesForXCoat(coatArea)));

                        if (newCompleteData.Count == 1)  //エリア幅が小さいときはデータが追加されない場合がある
                        {
                            continue;
                        }
                    }
                }
                // Only sides that produced at least one stroke reach here; their strips become
                // obstacles for every later side, later groups and the base fill.
                foreach (string[] value in newCompleteData.Where(value => value[WorkingDataForm.CodeColNum] == "G100" || value[WorkingDataForm.CodeColNum] == "G01+"))
                {
                    temporaryProhibitedAreas.Add(ConvertToCoatingArea(value));
                }
                completeData.AddRange(newCompleteData);
            }

            //地帯の内側から回るのはその後処理: 山のイメージ
            IEnumerable<IEnumerable<PointF[]>> listSeparatedBySameSidesGroup = GetOutlinesOfInternalAreas(groupedProhibitedAreas, sidesName.ToList());

            // No inner edges means no inner outlines, so the outer strokes are the whole result.
            if(listSeparatedBySameSidesGroup.Count() == 0)
            {
                return completeData;
            }


            // Inner outlines are coated one loop after another. Each stroke lies on the opposite
            // side of its edge compared with the outer pass: a left side walked in increasing Y is
            // coated at X plus half a width instead of minus.
            foreach(IEnumerable<PointF[]> line in listSeparatedBySameSidesGroup)
            {
                foreach (PointF[] sides in line)
                {
                    List<string[]> newCompleteData = new List<string[]>();

                    if (sides[0].X == sides[1].X)
                    {

                        if (sides[0].Y < sides[1].Y)
                        {
                            //左辺

                            if (_specificArea.X + _specificArea.Width - sides[0].X - CoatingCondition.CoatingWidth < -_calculationError || sides[0].Y - (_specificArea.Y + _specificArea.Height) > _calculationError || sides[1].Y - _specificArea.Y < _calculationError || Math.Abs(sides[1].Y - sides[0].Y) - CoatingCondition.CoatingLengthMin < -_calculationError)
                            {
                                continue;
                            }

                            // The room test is mirrored as well: this left side is skipped when
                            // less than one coating width remains between it and the area's right
                            // edge.
                            double startY = sides[0].Y - CoatingCondition.CoatingWidth > _specificArea.Y ? sides[0].Y - CoatingCondition.CoatingWidth : _specificArea.Y;
                            double endY = sides[1].Y + CoatingCondition.CoatingWidth < _specificArea.Y + _specificArea.Height ? sides[1].Y + CoatingCondition.CoatingWidth : _specificArea.Y + _specificArea.Height;

                            newCompleteData.Add(GetDataForReadyToYCoat());

                            string[] yData = ConvertToYCoatingData(startY, endY, sides[0].X + CoatingCondition.CoatingWidth / 2);
                            RectangleF coatArea = ConvertToCoatingArea(yData);
                            AutoWorkingDataCreater creater = new AutoWorkingDataCreater(_specificArea, temporaryProhibitedAreas, true) { Code = Code };
                            newCompleteData.AddRange(creater.GetLineDataForYCoat(yData, creater.GetUnavailableRangesForYCoat(coatArea)));

                            if (newCompleteData.Count == 1) //エリア幅が小さいときはデータが追加されない場合がある
                            {
                                continue;
                            }
                        }
                        else
                        {
                            //右辺

                            if (sides[0].X - CoatingCondition.CoatingWidth - _specificArea.X < -_calculationError || sides[1].Y - (_specificArea.Y + _specificArea.Height) > _calculationError || sides[0].Y - _specificArea.Y < _calculationError || Math.Abs(sides[1].Y - sides[0].Y) - CoatingCondition.CoatingLengthMin < -_calculationError)
                            {
                                continue;
                            }

                            // Right side of an inner outline, walked in decreasing Y; the stroke
                            // lies half a width to the left, inside the enclosed space, and the
                            // room test checks the area's left edge.
                            double startY = sides[0].Y + CoatingCondition.CoatingWidth < _specificArea.Y + _specificArea.Height ? sides[0].Y + CoatingCondition.CoatingWidth : _specificArea.Y + _specificArea.Height;
                            double endY = sides[1].Y - CoatingCondition.CoatingWidth > _specificArea.Y ? sides[1].Y - CoatingCondition.CoatingWidth : _specificArea.Y;

                            newCompleteData.Add(GetDataForReadyToYCoat());

                            string[] yData = ConvertToYCoatingData(startY, endY, sides[0].X - CoatingCondition.CoatingWidth / 2);
                            RectangleF coatArea = ConvertToCoatingArea(yData);
                            AutoWorkingDataCreater creater = new AutoWorkingDataCreater(_specificArea, temporaryProhibitedAreas, true) { Code = Code };
                            newCompleteData.AddRange(creater.GetLineDataForYCoat(yData, creater.GetUnavailableRangesForYCoat(coatArea)));

                            if (newCompleteData.Count == 1)  //エリア幅が小さいときはデータが追加されない場合がある
                            {
                                continue;
                            }
                        }
                    }
                    if (sides[0].Y == sides[1].Y)
                    {
                        if (sides[0].X < sides[1].X)
                        {
                            //上辺
                            if (_specificArea.Y - sides[0].Y + CoatingCondition.CoatingWidth > _calculationError || sides[0].X - (_specificArea.X + _specificArea.Width) > _calculationError || sides[1].X - _specificArea.X < _calculationError || Math.Abs(sides[1].X - sides[0].X) - CoatingCondition.CoatingLengthMin < -_calculationError)
                            {
                                continue;
                            }

                            // Horizontal side walked in increasing X, labelled top; its stroke
                            // lies half a width toward smaller Y, and the test checks room above
                            // the edge.
                            double startX = sides[0].X - CoatingCondition.CoatingWidth > _specificArea.X ? sides[0].X - CoatingCondition.CoatingWidth : _specificArea.X;
                            double endX = sides[1].X + CoatingCondition.CoatingWidth < _specificArea.X + _specificArea.Width ? sides[1].X + CoatingCondition.CoatingWidth : _specificArea.X + _specificArea.Width;

                            newCompleteData.Add(GetDataForReadyToXCoat());

                            string[] xData = ConvertToXCoatingData(startX, endX, sides[0].Y - CoatingCondition.CoatingWidth / 2);
                            RectangleF coatArea = ConvertToCoatingArea(xData);
                            AutoWorkingDataCreater creater = new AutoWorkingDataCreater(_specificArea, temporaryProhibitedAreas, true) { Code = Code };
                            newCompleteData.AddRange(creater.GetLineDataForXCoat(xData, creater.GetUnavailableRangesForXCoat(coatArea)));

                            if (newCompleteData.Count == 1)  //エリア幅が小さいときはデータが追加されない場合がある
                            {
                                continue;
                            }

                        }
                        else
                        {
                            //下辺
                            if (sides[0].Y + CoatingCondition.CoatingWidth - (_specificArea.Y + _specificArea.Height) > _calculationError || sides[1].X - (_specificArea.X + _specificArea.Width) > _calculationError || sides[0].X - _specificArea.X < _calculationError || Math.Abs(sides[1].X - sides[0].X) - CoatingCondition.CoatingLengthMin < -_calculationError)
                            {
                                continue;
                            }

                            // Horizontal side walked in decreasing X, labelled bottom; its stroke
                            // lies half a width toward larger Y.
                            double startX = sides[0].X + CoatingCondition.CoatingWidth < _specificArea.X + _specificArea.Width ? sides[0].X + CoatingCondition.CoatingWidth : _specificArea.X + _specificArea.Width;
                            double endX = sides[1].X - CoatingCondition.CoatingWidth > _specificArea.X ? sides[1].X - CoatingCondition.CoatingWidth : _specificArea.X;

                            newCompleteData.Add(GetDataForReadyToXCoat());

                            string[] xData = ConvertToXCoatingData(startX, endX, sides[0].Y + CoatingCondition.CoatingWidth / 2);
                            RectangleF coatArea = ConvertToCoatingArea(xData);
                            AutoWorkingDataCreater creater = new AutoWorkingDataCreater(_specificArea, temporaryProhibitedAreas, true) { Code = Code };
                            newCompleteData.AddRange(creater.GetLineDataForXCoat(xData, creater.GetUnavailableRangesForXCoat(coatArea)));

                            if (newCompleteData.Count == 1)  //エリア幅が小さいときはデータが追加されない場合がある
                            {
                                continue;
                            }
                        }
                    }
                    // Inner strokes are added as obstacles too, so later loops and the base fill
                    // avoid them.
                    foreach (string[] value in newCompleteData.Where(value => value[WorkingDataForm.CodeColNum] == "G100" || value[WorkingDataForm.CodeColNum] == "G01+"))
                    {
                        temporaryProhibitedAreas.Add(ConvertToCoatingArea(value));
                    }
                    completeData.AddRange(newCompleteData);
                }
            }
            return completeData;
        }

        /// <summary>
        /// Walks the outer boundary of a group of touching rectangles and returns it as a closed
        /// list of sides, each a start and end point. The walk starts at the top-left corner of the
        /// rectangle with the smallest X (then Y) and first moves in increasing Y along that
        /// rectangle's left edge.
        /// </summary>
        private IEnumerable<PointF[]> GetOutlines(IReadOnlyList<ProhibitedArea> groupedProhibitedAreas)
        {
            ProhibitedArea targetArea = groupedProhibitedAreas.OrderBy(area => area.SmallXSmallY.X).ThenBy(area => area.SmallXSmallY.Y).First();
            PointF startPoint = targetArea.SmallXSmallY;
            PointF finalPoint = targetArea.SmallXSmallY;

            List<PointF[]> completeLines = new List<PointF[]>();
            Course course = Course.Up;
            while (true)
            {
                // The loop stops only when the walk returns to finalPoint, so the rectangles must
                // form one connected outline whose shared corners have exactly equal coordinates;
                // all matching here uses exact float equality.
                if(completeLines.Count() > 0 && startPoint == finalPoint) { break; }
                ProhibitedArea nextTargetArea = null;
                Course nextCourse = Course.None;
                // points holds the current side: its start is known now, and the case below sets
                // its end.
                PointF[] points = { startPoint, new PointF() };
                switch (course)
                {
                    // Moving in increasing Y along left edges: first hop through rectangles
                    // stacked directly on, whose SmallXSmallY equals the current SmallXLargeY, to
                    // reach the far end of the straight run.
                    case Course.Up:
                        //他のエリアがつながっている場合はその先まで進む
                        while (groupedProhibitedAreas.Any((ProhibitedArea area) => area.SmallXSmallY == targetArea.SmallXLargeY))
                        {
                            targetArea = groupedProhibitedAreas.Where((ProhibitedArea area) => area.SmallXSmallY == targetArea.SmallXLargeY).First();
                        }

                        //左折できるか
                        if (groupedProhibitedAreas.Any((ProhibitedArea area) => (area.LargeXSmallY.X == targetArea.SmallXLargeY.X) && (targetArea.SmallXLargeY.Y > area.LargeXSmallY.Y) && (area.LargeXSmallY.Y > startPoint.Y)))
                        {
                            // If a rectangle's LargeXSmallY corner lies on this line strictly
                            // between the start and the run end, the side stops at the nearest one
                            // and the walk turns Left along that rectangle's edge. Example: run
                            // (0,0) to (0,30) with such a corner at (0,10) ends the side at
                            // (0,10).
                            nextTargetArea = groupedProhibitedAreas.Where((ProhibitedArea area) => (area.LargeXSmallY.X == targetArea.SmallXLargeY.X) && (targetArea.SmallXLargeY.Y > area.LargeXSmallY.Y) && (area.LargeXSmallY.Y > startPoint.Y)).OrderBy((ProhibitedArea area) => Math.Abs(area.LargeXSmallY.Y - startPoint.Y)).First();
                            points[1] = nextTargetArea.LargeXSmallY;
                            nextCourse = Course.Left;
                        }
                        else
                        {
                            points[1] = targetArea.SmallXLargeY;
                        }
                        break;
                    // Same pattern along larger-Y edges in increasing X: chain the rectangles side
                    // by side, and turn Up at the nearest SmallXSmallY corner met on the way.
                    case Course.Right:
                        //他のエリアがつながっている場合はその先まで進む
                        while (groupedProhibitedAreas.Any((ProhibitedArea area) => area.SmallXLargeY == targetArea.LargeXLargeY))
                        {
                            targetArea = groupedProhibitedAreas.Where((ProhibitedArea area) => area.SmallXLargeY == targetArea.LargeXLargeY).First();
                        }

                        //左折できるか
                        if (groupedProhibitedAreas.Any((ProhibitedArea area) => (area.SmallXSmallY.Y == targetArea.LargeXLargeY.Y) && (targetArea.LargeXLargeY.X > area.SmallXSmallY.X) && (area.SmallXSmallY.X > startPoint.X)))
                        {
                            nextTargetArea = groupedProhibitedAreas.Where((ProhibitedArea area) => (area.SmallXSmallY.Y == targetArea.LargeXLargeY.Y) && (targetArea.LargeXLargeY.X > area.SmallXSmallY.X) && (area.SmallXSmallY.X > startPoint.X)).OrderBy((ProhibitedArea area) => Math.Abs(area.SmallXSmallY.X - startPoint.X)).First();
                            points[1] = nextTargetArea.SmallXSmallY;
                            nextCourse = Course.Up;
                        }
                        else
                        {
                            points[1] = targetArea.LargeXLargeY;
                        }
                        break;
                    // Same pattern along right edges in decreasing Y, turning Right at the nearest
                    // SmallXLargeY corner met on the way.
                    case Course.Down:
                        //他のエリアがつながっている場合はその先まで進む
                        while (groupedProhibitedAreas.Any((ProhibitedArea area) => area.LargeXLargeY == targetArea.LargeXSmallY))
                        {
                            targetArea = groupedProhibitedAreas.Where((ProhibitedArea area) => area.LargeXLargeY == targetArea.LargeXSmallY).First();
                        }
                        //左折できるか
                        if (groupedProhibitedAreas.Any((ProhibitedArea area) => (area.SmallXLargeY.X == targetArea.LargeXSmallY.X) && (targetArea.LargeXSmallY.Y < area.SmallXLargeY.Y) && (area.SmallXLargeY.Y < startPoint.Y)))
                        {
                            nextTargetArea = groupedProhibitedAreas.Where((ProhibitedArea area) => (area.SmallXLargeY.X == targetArea.LargeXSmallY.X) && (targetArea.LargeXSmallY.Y < area.SmallXLargeY.Y) && (area.SmallXLargeY.Y < startPoint.Y)).OrderBy((ProhibitedArea area) => Math.Abs(area.SmallXLargeY.Y - startPoint.Y)).First();
                            points[1] = nextTargetArea.SmallXLargeY;
                            nextCourse = Course.Right;
                        }
                        else
                        {
                            points[1] = targetArea.LargeXSmallY;
                        }
                        break;
                    // Same pattern along smaller-Y edges in decreasing X, turning Down at the
                    // nearest LargeXLargeY corner met on the way.
                    case Course.Left:
                        //他のエリアがつながっている場合はその先まで進む
                        while (groupedProhibitedAreas.Any((ProhibitedArea area) => area.LargeXSmallY == targetArea.SmallXSmallY))
                        {
                            targetArea = groupedProhibitedAreas.Where((ProhibitedArea area) => area.LargeXSmallY == targetArea.SmallXSmallY).First();
                        }

                        //左折できるか
                        if (groupedProhibitedAreas.Any((ProhibitedArea area) => (area.LargeXLargeY.Y == targetArea.SmallXSmallY.Y) && (targetArea.SmallXSmallY.X < area.LargeXLargeY.X) && (area.LargeXLargeY.X < startPoint.X)))
                        {
                            nextTargetArea = groupedProhibitedAreas.Where((ProhibitedArea area) => (area.LargeXLargeY.Y == targetArea.SmallXSmallY.Y) && (targetArea.SmallXSmallY.X < area.LargeXLargeY.X) && (area.LargeXLargeY.X < startPoint.X)).OrderBy((ProhibitedArea area) => Math.Abs(area.LargeXLargeY.X - startPoint.X)).First();
                            points[1] = nextTargetArea.LargeXLargeY;
                            nextCourse = Course.Down;
                        }
                        else
                        {
                            points[1] = targetArea.SmallXSmallY;
                        }
                        break;
                }
                completeLines.Add(points);
                startPoint = points[1];
                // After an early turn the walk follows the rectangle found; otherwise the second
                // switch chooses the next course from the corner just reached.
                if (nextTargetArea != null)
                {
                    targetArea = nextTargetArea;
                    course = nextCourse;
                }
                else
                {
                    switch (course)
                    {
                        // At the end of an increasing-Y run: if a rectangle's smaller-Y edge
                        // contains the point (X above its SmallX, up to its LargeX), the boundary
                        // continues along it in decreasing X; otherwise it turns Right along the
                        // current rectangle's larger-Y edge.
                        case Course.Up:
                            //左右判定
                            if (groupedProhibitedAreas.Any((ProhibitedArea area) => (area.SmallXSmallY.Y == points[1].Y) && (area.SmallXSmallY.X < points[1].X) && (points[1].X <= area.LargeXSmallY.X)))
                            {
                                targetArea = groupedProhibitedAreas.Where((ProhibitedArea area) => (area.SmallXSmallY.Y == points[1].Y) && (area.SmallXSmallY.X < points[1].X) && (points[1].X <= area.LargeXSmallY.X)).First();
                                course = Course.Left;
                            }
                            else
                            {
                                course = Course.Right;
                            }
                            break;
                        // At the end of an increasing-X run: a rectangle whose left edge contains
                        // the point continues the walk Up; otherwise it turns Down along the
                        // current right edge.
                        case Course.Right:
                            //上下判定
                            if (groupedProhibitedAreas.Any((ProhibitedArea area) => (area.SmallXSmallY.X == points[1].X) && (area.SmallXSmallY.Y <= points[1].Y) && (points[1].Y < area.SmallXLargeY.Y)))
                            {
                                targetArea = groupedProhibitedAreas.Where((ProhibitedArea area) => (area.SmallXSmallY.X == points[1].X) && (area.SmallXSmallY.Y <= points[1].Y) && (points[1].Y < area.SmallXLargeY.Y)).First();
                                course = Course.Up;
                            }
                            else
                            {
                                course = Course.Down;
                            }
                            break;
                        // At the end of a decreasing-Y run: a rectangle whose larger-Y edge
                        // contains the point continues Right; otherwise the walk turns Left along
                        // the current smaller-Y edge.
                        case Course.Down:
                            //左右判定
                            if (groupedProhibitedAreas.Any((ProhibitedArea area) => (area.SmallXLargeY.Y == points[1].Y) && (area.SmallXLargeY.X <= points[1].X) && (points[1].X < area.LargeXLargeY.X)))
                            {
                                targetArea = groupedProhibitedAreas.Where((ProhibitedArea area) => (area.SmallXLargeY.Y == points[1].Y) && (area.SmallXLargeY.X <= points[1].X) && (points[1].X < area.LargeXLargeY.X)).First();
                                course = Course.Right;
                            }
                            else
                            {
                                course = Course.Left;
                            }
                            break;
                        // At the end of a decreasing-X run: a rectangle whose right edge contains
                        // the point continues Down; otherwise the walk turns Up along the current
                        // left edge.
                        case Course.Left:
                            //上下判定
                            if (groupedProhibitedAreas.Any((ProhibitedArea area) => (area.LargeXSmallY.X == points[1].X) && (area.LargeXSmallY.Y < points[1].Y) && (points[1].Y <= area.LargeXLargeY.Y)))
                            {
                                targetArea = groupedProhibitedAreas.Where((ProhibitedArea area) => (area.LargeXSmallY.X == points[1].X) && (area.LargeXSmallY.Y < points[1].Y) && (points[1].Y <= area.LargeXLargeY.Y)).First();
                                course = Course.Down;
                            }
                            else
                            {
                                course = Course.Up;
                            }
                            break;
                    }
                }
            }
            return completeLines;
        }

        /// <summary>
        /// Collects the group's edges that no outer outline side covers, which the existing comment
        /// calls inner outlines, and chains them into closed loops, one list per loop. Horizontal
        /// edges come from Reorganization_XDevide's rectangles, vertical ones from
        /// Reorganization_YDevide's.
        /// </summary>
        private IEnumerable<IEnumerable<PointF[]>> GetOutlinesOfInternalAreas(IReadOnlyList<ProhibitedArea> groupedProhibitedAreas, IReadOnlyList<PointF[]> outlines)
        {
            //外周と重ならない辺を集めて内側の輪郭ごとにまとめる
            List<List<PointF[]>> listSeparatedBySameSidesGroup = new List<List<PointF[]>>();

            //横の辺
            IEnumerable<ProhibitedArea> horizontalAreas = ProhibitedArea.Reorganization_XDevide(groupedProhibitedAreas);
            List<PointF[]> horizontalSides = new List<PointF[]>();
            foreach(ProhibitedArea area in horizontalAreas)
            {
                // Each rectangle contributes its smaller-Y and larger-Y edges, both stored left to
                // right.
                PointF[] side1 = { area.SmallXSmallY, area.LargeXSmallY };
                PointF[] side2 = { area.SmallXLargeY, area.LargeXLargeY };
                // An edge is dropped when one horizontal outline side on the same Y covers its
                // whole X span, in either walking direction. Example: outline side (0,0)-(50,0)
                // covers (10,0)-(20,0); an edge only partly covered is kept.
                if(!outlines.Any((PointF[] lines) => lines[0].Y == lines[1].Y && lines[0].Y == side1[0].Y && ((lines[1].X >= side1[1].X && side1[0].X >= lines[0].X) || (lines[0].X >= side1[1].X && side1[0].X >= lines[1].X))))
                {
                    horizontalSides.Add(side1);
                }
                if(!outlines.Any((PointF[] lines) => lines[0].Y == lines[1].Y && lines[0].Y == side2[0].Y && ((lines[1].X >= side2[1].X && side2[0].X >= lines[0].X) || (lines[0].X >= side2[1].X && side2[0].X >= lines[1].X))))
                {
                    horizontalSides.Add(side2);
                }
            }

            //縦の辺
            IEnumerable<ProhibitedArea> verticalAreas = ProhibitedArea.Reorganization_YDevide(groupedProhibitedAreas);
            List<PointF[]> verticalSides = new List<PointF[]>();
            foreach(ProhibitedArea area in verticalAreas)
            {
                // Each rectangle contributes its left and right edges, stored with increasing Y,
                // and the same coverage test runs along X.
                PointF[] side1 = { area.SmallXSmallY, area.SmallXLargeY };
                PointF[] side2 = { area.LargeXSmallY, area.LargeXLargeY };
                if(!outlines.Any((PointF[] lines) => lines[0].X == lines[1].X && lines[0].X == side1[0].X && ((lines[1].Y >= side1[1].Y && side1[0].Y >= lines[0].Y) || (lines[0].Y >= side1[1].Y && side1[0].Y >= lines[1].Y))))
                {
                    verticalSides.Add(side1);
                }
                if(!outlines.Any((PointF[] lines) => lines[0].X == lines[1].X && lines[0].X == side2[0].X && ((lines[1].Y >= side2[1].Y && side2[0].Y >= lines[0].Y) || (lines[0].Y >= side2[1].Y && side2[0].Y >= lines[1].Y))))
                {
                    verticalSides.Add(side2);
                }
            }

            // Nothing left means no inner outlines, so an empty list is returned.
            if(horizontalSides.Count() == 0 && verticalSides.Count() == 0)
            {
                return listSeparatedBySameSidesGroup;
            }

            // Each round builds one loop, starting from the vertical edge with the smallest X,
            // then Y, and rounds continue until both edge lists are used up.
            do
            {
                //群ごとに一気に描く
                List<PointF[]> sameSidesGroup = new List<PointF[]>();

                //縦辺から始める
                PointF[] side = verticalSides.OrderBy(points => points[0].X).ThenBy(points => points[0].Y).First();
                verticalSides.Remove(side);

                //今の始点
                PointF startPoint = side[0];
                //全体の始点
                PointF finalPoint = side[0];
                // Follows the loop: from the current edge it absorbs edges of the same orientation
                // sharing the running end point, so collinear pieces merge into one side, then
                // takes a perpendicular edge touching that end point as the next side.
                while (true)
                {
                    PointF[] component = new PointF[2];
                    component[0] = startPoint;

                    // endPoint starts at whichever end of side differs from the current start, so
                    // edges are followed whatever their stored point order.
                    PointF endPoint = side[0] != startPoint ? side[0] : side[1];
                    PointF[] connectedSideLine = new PointF[2];

                    if (side[0].Y == side[1].Y)
                    {
                        //同じ向きの辺が続く限り終点を延ばす
                        while (true)
                        {
                            // Each absorbed edge is removed from its list, so it cannot start or
                            // join another loop.
                            if(!horizontalSides.Any((PointF[] points) => points[0] == endPoint || points[1] == endPoint))
                            {
                                break;
                            }
                            PointF[] connectedSide = horizontalSides.Where((PointF[] points) => points[0] == endPoint || points[1] == endPoint).First();
                            endPoint = connectedSide[0] != endPoint ? connectedSide[0] : connectedSide[1];
                            horizontalSides.Remove(connectedSide);
                        }
                        component[1] = endPoint;
                        if (verticalSides.Any((PointF[] points) => points[0] == endPoint || points[1] == endPoint))
                        {
                            connectedSideLine = verticalSides.Where((PointF[] points) => points[0] == endPoint || points[1] == endPoint).First();
                        }
                    }
                    else
                    {
                        while (true)
                        {
                            if (!verticalSides.Any((PointF[] points) => points[0] == endPoint || points[1] == endPoint))
                            {
                                break;
                            }
                            PointF[] connectedSide = verticalSides.Where((PointF[] points) => points[0] == endPoint || points[1] == endPoint).First();
                            endPoint = connectedSide[0] != endPoint ? connectedSide[0] : connectedSide[1];
                            verticalSides.Remove(connectedSide);
                        }
                        component[1] = endPoint;
                        if (horizontalSides.Any((PointF[] points) => points[0] == endPoint || points[1] == endPoint))
                        {
                            connectedSideLine = horizontalSides.Where((PointF[] points) => points[0] == endPoint || points[1] == endPoint).First();
                        }
                    }
                    // One merged side per change of orientation is recorded, so the loop lists
                    // only its corners.
                    sameSidesGroup.Add(component);
                    // The loop closes when a merged side ends at the first edge's start point.
                    if (endPoint == finalPoint) { break; }
                    side = connectedSideLine;
                    startPoint = endPoint;
                    // The chosen next edge is removed from its list before the next round, which
                    // then starts from its far end.
                    if (connectedSideLine[0].Y == connectedSideLine[1].Y)
                    {
                        horizontalSides.Remove(connectedSideLine);
                    }
                    else
                    {
                        verticalSides.Remove(connectedSideLine);
                    }
                }
                listSeparatedBySameSidesGroup.Add(sameSidesGroup);
            } while (verticalSides.Count() != 0 || horizontalSides.Count() != 0);


            return listSeparatedBySameSidesGroup;
        }
        #endregion
        #region どちらの処理の場合もいろいろ使うで書いたメソッド
        /// <summary>
        /// Rounds to two decimals with Math.Round's default to-even midpoint rule, e.g. 12.3449 to
        /// 1234.49, then 1234, then 12.34. The result is the float nearest the rounded value, not
        /// an exact decimal.
        /// </summary>
        private float RoundOff(float value)
        {
            return (float)(Math.Round(value * 100) / 100);
        }

        /// <summary>
        /// Compares the rectangles in integer hundredths, so differences below 0.005 vanish.
        /// Rectangle.IntersectsWith needs positive overlap on both axes, so X 0-10.004 and X 10-20,
        /// which become 0-1000 and 1000-2000, only touch and do not intersect.
        /// </summary>
        private bool IntersectsWith(RectangleF area1, RectangleF area2)
        {
            Rectangle rect1 = new Rectangle((int)(Math.Round(area1.X * 100)), (int)(Math.Round(area1.Y * 100)), (int)(Math.Round(area1.Width * 100)), (int)(Math.Round(area1.Height * 100)));
            Rectangle rect2 = new Rectangle((int)(Math.Round(area2.X * 100)), (int)(Math.Round(area2.Y * 100)), (int)(Math.Round(area2.Width * 100)), (int)(Math.Round(area2.Height * 100)));
            return rect1.IntersectsWith(rect2);
        }
        #endregion

        #region z回避処理に関するメソッド
        private void ConvertToZAxisEvacuationData(List<string[]> data, double heightZ)
        {
            // Removes every height row (code exactly G01; G01+ rows remain strokes), including the
            // one at the head of the list.
            data.RemoveAll((string[] line) => line[WorkingDataForm.CodeColNum] == "G01");
            foreach (string[] line in data.FindAll((string[] line) => line[WorkingDataForm.CodeColNum] == "G100" || line[WorkingDataForm.CodeColNum] == "G01+"))
            {
                // Each stroke instead carries the height in its SZ column; rows are changed in
                // place, so the caller's arrays are updated too.
                line[WorkingDataForm.SZColNum] = heightZ.ToString("f1");
            }
        }

        #endregion
    }
}
