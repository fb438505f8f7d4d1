namespace VELLAVO.Class
{
    /// <summary>
    /// 检测到设备的反馈
    /// </summary>
    public delegate void bkOnDevice(uint handle);
    /// <summary>
    /// 传输速度反馈:已传输和总数
    /// </summary>
    public delegate void bkOnprogress(uint handle, int index, int total);
    /// <summary>
    /// 错误反馈:错误代码见ErrDefines
    /// </summary>
    public delegate void bkOnerror(uint handle, int errorcode);
    /// <summary>
    /// 传输完成反馈
    /// </summary>
    public delegate void bkOncomplete(uint handle);
}
