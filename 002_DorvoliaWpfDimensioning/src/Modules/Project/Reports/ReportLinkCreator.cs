using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.UI;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Reports
{
    /// <summary>
    /// Joins the cells of a created report document to their positions: a control tagged with a
    /// position id is the target, a cell tagged "Link_{id}" links to it and a cell tagged
    /// "Page_{id}" gets the number of the page the target printed on. The tags are the ones the
    /// table of contents and the tender report write.
    /// </summary>
    public class ReportLinkCreator
    {
        public const string LinkTagPrefix = "Link_";

        public const string PageTagPrefix = "Page_";

        /// <summary>
        /// Runs after the document is created, since bricks and pages exist only then. Links to
        /// ids that printed no target are left as they are.
        /// </summary>
        public void CreateLinks(XtraReport report)
        {
            IList<Page> pages = report.PrintingSystem.Pages;
            Dictionary<long, BrickPagePair> targets = new();
            List<(VisualBrick Brick, string Tag)> sources = new();
            foreach (Page page in pages)
            {
                NestedBrickIterator iterator = new(page.InnerBricks);
                while (iterator.MoveNext())
                {
                    if (iterator.CurrentBrick is not VisualBrick brick)
                    {
                        continue;
                    }

                    // The first brick of a position wins, so a target split over two pages links
                    // to the page it starts on.
                    if (brick.Value is long id && !targets.ContainsKey(id))
                    {
                        targets.Add(id, BrickPagePair.Create(brick, page));
                    }
                    else if (brick.Value is string tag && (tag.StartsWith(LinkTagPrefix) || tag.StartsWith(PageTagPrefix)))
                    {
                        sources.Add((brick, tag));
                    }
                }
            }

            foreach ((VisualBrick brick, string tag) in sources)
            {
                bool isPage = tag.StartsWith(PageTagPrefix);
                string idText = tag.Substring(isPage ? PageTagPrefix.Length : LinkTagPrefix.Length);
                if (!long.TryParse(idText, out long id) || !targets.TryGetValue(id, out BrickPagePair target))
                {
                    continue;
                }

                brick.NavigationPair = target;
                if (isPage && brick is TextBrick textBrick)
                {
                    textBrick.Text = (target.Page.Index + 1).ToString();
                }
            }
        }
    }
}
