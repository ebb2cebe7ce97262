namespace GalnoRa.selreRen
{
    /// <summary>
    /// 缓存主材数据结构
    /// </summary>
    public class CacheMater
    {
    }
}
