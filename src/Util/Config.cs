using System;
using System.Collections.Generic;
using System.IO;
using Emy.CAD.Shape;
using Newtonsoft.Json;
using Wuhensoft.Common2.Json;

namespace CADFrameCounter.Util
{
    /// <summary>
    /// The settings kept beside the program in Config.json: when to offer an update next, and the
    /// frame sizes the search recognises.
    /// </summary>
    public class Config
    {
        private static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.json");

        public DateTime NotifyUpdateDate { get; set; }

        public List<FrameSize> FrameSizes { get; set; } = new List<FrameSize>
        {
            new FrameSize { Name = "A0", Width = 1189, Height = 841 },
            new FrameSize { Name = "A1", Width = 841, Height = 594 },
            new FrameSize { Name = "A2", Width = 594, Height = 420 },
            new FrameSize { Name = "A3", Width = 420, Height = 297 },
            new FrameSize { Name = "A4", Width = 297, Height = 210 }
        };

        /// <summary>The saved settings, or the defaults where none were saved.</summary>
        public static Config Load()
        {
            if (!File.Exists(FilePath))
            {
                return new Config();
            }
            var settings = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };
            return JsonConvert.DeserializeObject<Config>(File.ReadAllText(FilePath), settings);
        }

        public void Save()
        {
            File.WriteAllText(FilePath, JsonHepler.Serialize(this));
        }
    }
}
