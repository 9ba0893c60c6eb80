namespace DordeRex
{
    /// <summary>
    /// 业务窗体的基类
    /// </summary>
    public class cSkinCustomBase : CCWin.Skin_Metro
    {
    }
}
