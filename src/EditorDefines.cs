namespace VELLAVO.Class
{
    /// <summary>
    /// 标签版本
    /// </summary>
    public enum LabelVersion { lvM3Label, lvOLDLabel }
    /// <summary>
    /// 标签旋转角度
    /// </summary>
    public enum LabelEddy { Eddy0, Eddy90, Eddy180, Eddy270 }
    /// <summary>
    /// 出纸方向
    /// </summary>
    public enum PagerOrientationOption { Top, Right, Bottom, Left }
    /// <summary>
    /// 设计or预览
    /// </summary>
    public enum DesignOption { doNULL, doDesign }
    /// <summary>
    /// 选中状态
    /// </summary>
    public enum SelectOption { soNULL, soSelected }
    /// <summary>
    /// 可撤销/重做状态
    /// </summary>
    public enum UndoOption { uoNULL, uoUndo, uoRedo, uoUndoRedo }

    public delegate void UndoEvent(object sender, UndoOption option);
}
