using Emy.CAD.Shape;

namespace CADFrameCounter.Model
{
    /// <summary>
    /// One row of the main grid: a listed drawing file and the outcome of its frame search.
    /// </summary>
    public class FileItem
    {
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string ModifyDate { get; set; }
        public string FileSize { get; set; }
        public string Statu { get; set; }
        public bool Check { get; set; }
        public FrameSearchResult FrameSearchResult { get; set; }
    }
}
