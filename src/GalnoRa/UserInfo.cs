namespace GalnoRa
{
    /// <summary>
    /// 当前用户权限：admin 或权限标记串。本地用户即管理员。
    /// </summary>
    public static class UserInfo
    {
        public static string Level = "admin";
    }
}
