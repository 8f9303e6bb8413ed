/*
 * Stand-in for the maker's shared library Wuhensoft.Common2 (not served): enum descriptions, JSON
 * through Newtonsoft.Json, an error log file, the licence record types, named shared memory, a machine
 * code, and the licence check. The check stands in for the licence server and always refuses
 * (ErrorCode.Expire); it contacts nothing.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Wuhensoft.Common2.Model.Reg;

namespace Wuhensoft.Common2.Extern
{
    public static class Extern
    {
        /// <summary>The DescriptionAttribute text of an enum value, else its name.</summary>
        public static string GetEnumDescription<T>(this T value) where T : struct
        {
            var attr = typeof(T).GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>();
            return attr?.Description ?? value.ToString();
        }
    }
}

namespace Wuhensoft.Common2.Json
{
    public static class JsonHepler
    {
        public static string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}

namespace Wuhensoft.Common2.Log
{
    public class LogManager
    {
        public static readonly LogManager Def = new LogManager(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.log"));
        private readonly string _path;

        public LogManager(string path)
        {
            _path = path;
        }

        public void Error(string message)
        {
            lock (this)
            {
                File.AppendAllText(_path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [ERROR] " + message + Environment.NewLine);
            }
        }
    }
}

namespace Wuhensoft.Common2.Model.Reg
{
    public enum ProductType
    {
        [Description("试用版")] Trial,
        [Description("专业版")] Professional
    }

    public enum ErrorCode { Forbid, InetError, OtherError, Expire, Stop }

    /// <summary>A newer version that the licence server offers.</summary>
    public class UpdateInfo
    {
        public Version Ver { get; set; }
        public string Notes { get; set; }
    }

    /// <summary>The licence record.</summary>
    public class RegItem
    {
        public string Nick { get; set; }
        public ProductType ProType { get; set; }
        public DateTime ExpireTime { get; set; }
        public UpdateInfo Update { get; set; } = new UpdateInfo();
    }
}

namespace Wuhensoft.Common2.Reg
{
    /// <summary>The licence server's settings; the stand-in asks no server, so it holds none.</summary>
    public class CloudConfig
    {
    }

    public static class RegHelper
    {
        /// <summary>Stands in for the licence server: always refuses and leaves the record as it is.</summary>
        public static ErrorCode UCanUUp(ref RegItem item, CloudConfig config)
        {
            return ErrorCode.Expire;
        }
    }

    /// <summary>The machine code: a hash of this machine's name and network addresses, worked out once
    /// in the background.</summary>
    public static class ComputerFingerPrint
    {
        private static volatile string _value;
        private static readonly Task Init = Task.Run(() =>
        {
            var ids = Environment.MachineName + string.Concat(NetworkInterface.GetAllNetworkInterfaces()
                .Select(n => n.GetPhysicalAddress().ToString()).OrderBy(a => a));
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(ids));
                _value = string.Join("-", Enumerable.Range(0, 4).Select(i => BitConverter.ToString(hash, i * 2, 2).Replace("-", "")));
            }
        });

        public static bool IsHardwareInited
        {
            get { return _value != null; }
        }

        public static string Value()
        {
            Init.Wait();
            return _value;
        }
    }
}

namespace Wuhensoft.Common2.Win
{
    /// <summary>A named shared-memory block that holds one record: its length, then its bytes.</summary>
    public class SharedMemory
    {
        private const int Capacity = 64 * 1024;
        private MemoryMappedFile _file;

        public void Create(string name)
        {
            _file = MemoryMappedFile.CreateNew(name, Capacity);
        }

        public void Write(byte[] data)
        {
            using (var view = _file.CreateViewAccessor())
            {
                view.Write(0, data.Length);
                view.WriteArray(sizeof(int), data, 0, data.Length);
            }
        }
    }
}
