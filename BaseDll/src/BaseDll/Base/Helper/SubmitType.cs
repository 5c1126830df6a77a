namespace BaseDll.Base.Helper
{
    /// <summary>
    /// SqlHelper.Submit 的操作类型
    /// </summary>
    public enum SubmitType
    {
        INSERT,
        UPDATE,
        DELETE
    }
}
