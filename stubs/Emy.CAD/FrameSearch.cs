/*
 * Stand-in for the CAD library Emy.CAD (not served; no DWG reader is): it reads drawings saved as
 * ASCII DXF text, whatever their file name, and searches them for real. A frame is a closed
 * LWPOLYLINE of model space with four vertices forming an axis-aligned rectangle whose sides match one
 * of the frame sizes, either way round. A binary DWG or any other file that is not ASCII DXF throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Emy.CAD.InformationCenter;

namespace Emy.CAD.InformationCenter
{
    /// <summary>The messages of a run, for the caller to show.</summary>
    public static class InfoCenter
    {
        public static readonly List<string> MsgSimple = new List<string>();
    }
}

namespace Emy.CAD.Shape
{
    public enum FindSpace
    {
        /// <summary>Model space.</summary>
        OnScreen
    }

    public class FrameSize
    {
        public string Name { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public class FrameSearchResult
    {
        /// <summary>The frame size that each frame found matched.</summary>
        public List<FrameSize> Frames { get; } = new List<FrameSize>();
        public int FrameCount => Frames.Count;
    }

    public class DrawingFrameSearcher : IDisposable
    {
        /// <summary>How far a side may be off a frame size, or off the axis, in drawing units.</summary>
        private const double Tolerance = 0.5;

        /// <summary>The frame sizes searched for; the program hands its own list in.</summary>
        public static List<FrameSize> FrameSizes { get; set; } = new List<FrameSize>();

        private readonly string _path;
        private string[] _lines;

        public DrawingFrameSearcher(string path)
        {
            _path = path;
            _lines = File.ReadAllLines(path);
            if (_lines.Length > 0 && _lines[0].StartsWith("AC10"))
            {
                throw new InvalidDataException("是二进制DWG文件，只能读取ASCII DXF文本");
            }
        }

        public FrameSearchResult SearchFrame(FindSpace space)
        {
            var result = new FrameSearchResult();
            string entity = null;
            bool sectionStart = false, inEntities = false, paper = false, closed = false;
            var xs = new List<double>();
            var ys = new List<double>();
            for (int i = 0; i + 1 < _lines.Length; i += 2)
            {
                if (!int.TryParse(_lines[i].Trim(), out int code))
                {
                    throw new InvalidDataException("不是ASCII DXF文本：第" + (i + 1) + "行不是组码");
                }
                string value = _lines[i + 1].Trim();
                if (code == 0)
                {
                    if (entity == "LWPOLYLINE" && !paper && closed && xs.Count == 4 && ys.Count == 4)
                    {
                        var size = Match(xs, ys);
                        if (size != null)
                        {
                            result.Frames.Add(size);
                        }
                    }
                    if (value == "EOF")
                    {
                        if (result.FrameCount == 0)
                        {
                            InfoCenter.MsgSimple.Add(Path.GetFileName(_path) + " ,未找到图框");
                        }
                        return result;
                    }
                    sectionStart = value == "SECTION";
                    inEntities &= value != "ENDSEC";
                    entity = inEntities ? value : null;
                    paper = closed = false;
                    xs.Clear();
                    ys.Clear();
                }
                else if (code == 2 && sectionStart)
                {
                    inEntities = value == "ENTITIES";
                    sectionStart = false;
                }
                else if (entity == "LWPOLYLINE")
                {
                    if (code == 67) paper = value != "0";
                    else if (code == 70) closed = (int.Parse(value) & 1) == 1;
                    else if (code == 10) xs.Add(double.Parse(value, CultureInfo.InvariantCulture));
                    else if (code == 20) ys.Add(double.Parse(value, CultureInfo.InvariantCulture));
                }
            }
            throw new InvalidDataException("不是完整的ASCII DXF文本：缺少EOF");
        }

        /// <summary>The frame size of a rectangle whose edges run alternately along x and y, or null.</summary>
        private static FrameSize Match(List<double> xs, List<double> ys)
        {
            bool horizontal = Math.Abs(ys[1] - ys[0]) <= Tolerance;
            for (int i = 0; i < 4; i++, horizontal = !horizontal)
            {
                int j = (i + 1) % 4;
                double along = horizontal ? xs[j] - xs[i] : ys[j] - ys[i];
                double across = horizontal ? ys[j] - ys[i] : xs[j] - xs[i];
                if (Math.Abs(across) > Tolerance || Math.Abs(along) <= Tolerance)
                {
                    return null;
                }
            }
            double width = Math.Abs(xs[2] - xs[0]), height = Math.Abs(ys[2] - ys[0]);
            return FrameSizes.FirstOrDefault(s => (Near(width, s.Width) && Near(height, s.Height))
                                               || (Near(width, s.Height) && Near(height, s.Width)));
        }

        private static bool Near(double a, double b)
        {
            return Math.Abs(a - b) <= Tolerance;
        }

        public void Dispose()
        {
            _lines = null;
        }
    }
}
