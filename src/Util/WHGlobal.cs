using System;
using Wuhensoft.Common2.Model.Reg;
using Wuhensoft.Common2.Reg;

namespace CADFrameCounter.Util
{
    /// <summary>
    /// The program's shared state: the licence record, which the licence check fills in place, and the
    /// configuration loaded at start.
    /// </summary>
    public static class WHGlobal
    {
        public static RegItem RegItem = new RegItem { Nick = "未注册", ProType = ProductType.Trial, ExpireTime = DateTime.Today };
        public static CloudConfig CloudConfig = new CloudConfig();
        public static Config Cfg = Config.Load();
    }
}
