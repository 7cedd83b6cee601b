// 替身：IrisSkin2 换肤引擎在此不可得。只有 Main 用到的 SkinFile；它不改变任何外观。
using System.ComponentModel;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine(IContainer container)
        {
            container.Add(this);
        }

        public string SkinFile { get; set; }
    }
}
