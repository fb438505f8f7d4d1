using System.Runtime.InteropServices; //导入System.Runtime.InteropServices命名空间，主要使用DllImport方法

namespace VELLAVO.Class
{
    /// <summary>
    /// Static P/Invoke bindings to the scale SDK. Every member calls straight into the native
    /// library, so none of them touch managed state.
    /// </summary>
    public class AclasLs2Dll
    {
        /// <summary>
        /// Every DllImport below resolves through this name, so the library must be findable by the
        /// Windows loader under exactly this file name.
        /// </summary>
        const string dllname = "AclasSDK.dll";
        /// <summary>
        /// The members keep the default numbering, cmUDP = 0 and cmCOM = 1. _Config takes the mode
        /// as a plain int, so callers cast this enum and must not reorder it.
        /// </summary>
        public enum TCommunicationsMode//定义通讯模式
        {
            /// <summary>
            /// Must stay first so that it keeps the value 0 that _Config expects for UDP.
            /// </summary>
            cmUDP,
            cmCOM,
        }
        /// <summary>
        /// Passed by value to _Download and _DownloadFont as its underlying int. Members up to
        /// COPRING have no initializer and are numbered from 0 in source order: downPlu = 0,
        /// downDiscount = 1, down_Ch_Trace = 27, U_UploadLabAd = 28, COPRING = 55. Inserting,
        /// removing or moving any of them shifts every later implicit value sent to the device.
        /// </summary>
        public enum tcmdname //定义接口下载的类型
        {
            /// <summary>
            /// Value 0, the first implicitly numbered command.
            /// </summary>
            downPlu,    //单品
            downDiscount,  
            downDepart,
            downGroup,
            downCountry,   
            downSlaughterHouse, 
            downCuttinghall, 
            downOrigin, 
            downTraceability, 
            downTaretbl, 
            downSalemessage,  
            downTextmessage,
	        downHotkey,
	        downIngredients,
	        downCustomBarcode,
	        downSystemflag,
	        downNutrition, 
	        ClearPLUData, 
	        ClearMessageData, 
	        downNutritionInfo, 
	        D_DOWNLOADWEIGHTUNIT, 
	        D_downloadAdvertising, 
            downLabAd,
	        downHead, 
	        downFoot,
	        down_Ch_Busent,
	        down_Ch_Market,
	        down_Ch_Trace,

	        /// <summary>
	        /// Upload commands continue the implicit count, so U_UploadLabAd is 28 and
	        /// U_UploadNutritionInfo is 48.
	        /// </summary>
	        U_UploadLabAd,
	        U_UploadHead,
	        U_UploadFoot,
	        U_UploadSystem,
	        U_UploadCustomBarcode,
	        U_UploadIngredients,
	        U_UploadHotkey,
	        U_UploadTextmessage,
	        U_UploadSalemessage,
            U_UploadTaretbl,
	        U_UploadTraceability, 
	        U_UploadOrigin, 
	        U_UploadCuttinghall, 
	        U_UploadSlaughterHouse,
	        U_UploadCountry, 
	        U_UploadGroup, 
	        U_UploadDepartment, 
	        U_UploadDiscount,
	        U_UploadPLUData, 
	        U_UploadNutrition,
	        U_UploadNutritionInfo,
	
	        /// <summary>
	        /// Continues the count: D_downloadLabelFormat = 49 through U_uploadLabelBakMapData =
	        /// 52.
	        /// </summary>
	        D_downloadLabelFormat,
	        D_downloadLabelBakMap,
	        D_downloadLabelBakMapData,
	        U_uploadLabelBakMapData,
	
	        /// <summary>
	        /// The last implicit values are U_UploadAccount = 53, C_BACKUP = 54 and COPRING = 55.
	        /// They stay below the first explicit value, 0xff, so they cannot collide with it.
	        /// </summary>
	        U_UploadAccount,
	        C_BACKUP,
	        COPRING,
	   
	        /// <summary>
	        /// From here every member has an explicit value, so source order no longer affects
	        /// numbering. Any new member added without an initializer would take the previous value
	        /// plus one and could duplicate an existing code.
	        /// </summary>
	        D_Font8x16=0x9901,
	        D_Font8X24=0x9902,
	        D_Font16x32=0x9903,
	        D_ChinFont24x24=0x9904,
	        D_ChinFont16x16=0x9905,
	        D_Font24x16=0x9906,
	        D_Font24x24=0x9907,
	        D_Font16x24=0x9908,
	        D_Font24x32=0x9909,
	        D_NPYTBL=0x990C,
	        D_TWZYTBL=0x990D,
	        D_LcdLogo=0x990e,
	        D_Font12x24=0x990f,
	        D_Font24x72=0x9910,
	        D_Font8H16=0x9911,
	        D_Font12H24=0x9912,
	        D_Font8H24=0x9913,
	        D_Font12L12=0x991A,
	        D_Font12L8_1=0x991B,
	        D_Font12L8_2=0x991C,
	        D_Font5L5=0x991D,
	        D_Font8x16_BOLD=0x992A,
	        D_Font8X24_BOLD=0x992B,
	        D_Font16x32_BOLD=0x992C,
	        D_Font12x24_BOLD=0x992D,
	        D_Font24x16_BOLD=0x992E,
	        D_Font24x24_BOLD=0x992F,	
	        HECR_D_ChinFont14x16=0x9930,
	        HECR_D_Font7x16_Serif=0x9931,
	        D_Font24x72_BOLD=0x9932,
			
	        /// <summary>
	        /// Listed out of numeric order, but the values are explicit, so the gap at 0x990A and
	        /// 0x990B after 0x9909 is filled here.
	        /// </summary>
	        D_Font12H36=0x990A,
            D_Font24x36All = 0x990B,
            /// <summary>
            /// Equals 255, one above COPRING's 55, so the hand-set codes start clear of the
            /// implicit range.
            /// </summary>
            D_downloadprogramme = 0xff,   //下载程序
            /// <summary>
            /// Equals 256; the three members after it are written relative to it.
            /// </summary>
            DU_NULL = 0x100,
            /// <summary>
            /// 0x100 + 1 = 257.
            /// </summary>
            U_UploadScale = (0x100+1),
            /// <summary>
            /// 0x100 + 2 = 258.
            /// </summary>
            D_DownCheckScale = (0x100+2),
            /// <summary>
            /// 0x100 + 3 = 259.
            /// </summary>
            D_DownScale = (0x100 + 3),
            D_FontMAP = 0x991E,
	        D_FontALL = 0x991F,
            
            
	        /// <summary>
	        /// The Serif and Ex fonts occupy 0x9921 to 0x9928. 0x9928 is assigned to
	        /// D_Font12x24_Serif out of listing order, so no value in this run is repeated.
	        /// </summary>
	        D_Font8x16_Serif=0x9921,
	        D_Font8x24_Serif=0x9922,
	        D_Font12x24_Serif=0x9928,
	        D_Font16x32_Serif=0x9923,
	        D_Font16x32_Ex=0x9924,
	        D_Font24x16_Ex=0x9925,
	        D_Font16x24_Ex=0x9926,
	        D_Font24x32_Ex=0x9927,
            /// <summary>
            /// The only code in the 0x98xx range; it is set explicitly and has no neighbour to keep
            /// in step.
            /// </summary>
            D_DownPicture =0x984E,

        }
         

        #region 设备据添、联接和配置
        /// <summary>
        /// Add device
        /// 添加设备
        /// </summary>
        /// <param name="machineid">Device ID</param>
        /// <returns>0振速反馈Device handle of the transfer speed of false</returns>
        [DllImport(dllname)]
        public static extern uint _AddDevice(string machineid);

        
        /// <summary>
        /// 当前设备配置
        /// </summary>
        /// <param name="bkondevice">当前设备的反馈函数委托变量</param>
        [DllImport(dllname)]
        public static extern void _DeviceConfig(bkOnDevice bkondevice);
        /// <summary>
        /// 配置设备
        /// </summary>
        /// <param name="handle">当前设备的句柄</param>
        /// <param name="host">通讯地址或端口号</param>
        /// <param name="commname">通讯口com口名字</param>
        /// <param name="machineid">设备ID</param>
        /// <param name="baudrate">波特率</param>
        /// <param name="mode">通讯模式:cmUDP=0,cmCOM=1</param>
        /// <param name="bko">速度反馈委托变量</param>
        /// <param name="bkerror">错误反馈委托变量</param>
        /// <param name="bkcomplete">完成反馈委托变量</param>
        [DllImport(dllname)]
        public static extern void _Config(uint handle, string host, string commname, string machineid,int baudrate,int mode, bkOnprogress bko, bkOnerror bkerror, bkOncomplete bkcomplete);
        /// <summary>
        /// 下载关键数据接口
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="cmd">数据类型：tcmdname</param>
        /// <param name="filename">下指文件:绝对地址.*</param>
        /// <returns>true If the target setting a successful, fasel otherwise</returns>
        [DllImport(dllname)]
        public static extern bool _Download(uint handle, tcmdname cmd, string filename);
        #endregion
        #region 传输开关和操作

        /// <summary>
        /// Set the communication mode
        /// </summary>
        /// <param name="mode">Communication mode: true is multithread, false is single thread</param>
        [DllImport(dllname)]
        public static extern bool _Multithread(bool mode);
        /// <summary>
        /// 取消当前传输任务
        /// </summary>
        /// <param name="handle">Device handle</param>
        /// <returns>True if successful cancellation</returns>
        [DllImport(dllname)]
        public static extern bool _Cancel(uint handle);

        /// <summary>
        /// 判定是否存在Machine id
        /// </summary>
        /// <param name="machineid">Machine id</param>
        [DllImport(dllname)]
        public static extern bool _IndexOf(string machineid);
        /// <summary>
        /// 下载程序
        /// </summary>
        /// <param name="handle">Device ID</param>
        /// <param name="filename">Downloading file,Absolute address</param>
        [DllImport(dllname)]
        public static extern bool _Downloadprogramme(uint handle, string  filename);
        /// <summary>
        /// Takes three separate file paths in one call. The order of the arguments is the order the
        /// native export expects.
        /// </summary>
        [DllImport(dllname)]
        public static extern bool _UploadAccount(uint handle,string totalfile,string itemfile,string  payfile);
        /// <summary>
        /// Detection device is connected
        /// Device connected device returns a value to true otherwise returns false
        /// </summary>
        /// <param name="handle">Device handle</param>
        /// <returns>True if connected, false otherwise</returns>
        [DllImport(dllname)]
        public static extern bool _Connection(uint handle);

        
        /// <summary>
        /// Whether to start the detection device
        /// </summary>
        /// <param name="t">True to start detection</param>
        /// <returns>true if successful setting, false otherwise</returns>
        [DllImport(dllname)]
        public static extern bool _Detectenable(bool t);

        /// <summary>
        /// Like the other file-based calls, this marshals the string as an ANSI char* under the
        /// default DllImport charset. A path with characters outside the system code page may not
        /// arrive intact.
        /// </summary>
        [DllImport(dllname)]
        public static extern bool _BackUp(uint handle, string filename);

        /// <summary>
        /// The int index is passed through unchanged to select which label slot on the device is
        /// written.
        /// </summary>
        [DllImport(dllname)]
        public static extern bool _DownloadLabelFormat(uint handle,int index,string filename);
        /// <summary>
        /// Same handle, index and path pattern as _DownloadLabelFormat.
        /// </summary>
        [DllImport(dllname)]
        public static extern bool _DownloadLabelBakMap(uint handle,int index,string filename);
        /// <summary>
        /// Same handle, index and path pattern as _DownloadLabelFormat.
        /// </summary>
        [DllImport(dllname)]
        public static extern bool _DownloadLabelBakMapData(uint handle,int index,string filename);
        /// <summary>
        /// Reverse direction of _DownloadLabelBakMapData, with the same index semantics.
        /// </summary>
        [DllImport(dllname)]
        public static extern bool _UploadLabelBakMapData(uint handle,int index,string filename);
        /// <summary>
        /// 上传设备中标签图形
        /// </summary>
        /// <param name="handle">设备句柄</param>
        public static string _UploadLabelMap(uint handle) { return Marshal.PtrToStringAnsi(UploadLabelMap(handle)); }
        /// <summary>
        /// The public wrapper copies the text with Marshal.PtrToStringAnsi. A null pointer
        /// therefore comes back as a null string, not an empty one.
        /// </summary>
        [DllImport(dllname, EntryPoint = "_UploadLabelMap")] //返回的字符串属于SDK，不能由封送器释放
        static extern System.IntPtr UploadLabelMap(uint handle);

        /// <summary>
        /// 下载系统标识
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        [DllImport(dllname)]
        public static extern bool _DownloadSystem(uint handle, string filename);
        /// <summary>
        /// 下载客户代码
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        [DllImport(dllname)]
        public static extern bool _DownloadCustomBarcode(uint handle, string filename);
        /// <summary>
        /// 
        /// 下载配料
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadIngredients(uint handle, string filename);
        /// <summary>
        /// 下载快捷键
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadHotkey(uint handle, string filename);
        /// <summary>
        /// 下载标签
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadTextmessage(uint handle, string filename);
        /// <summary>
        /// 
        /// 下载营养四项文本
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadSalemessage(uint handle, string filename);
        /// <summary>
        /// 
        /// 下载皮重表
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadTaretbl(uint handle, string filename);
        /// <summary>
        /// 下载Trace Code部分数据
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadTraceability(uint handle, string filename);
        /// <summary>
        /// 
        /// 下载Origin部分数据
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadOrigin(uint handle, string filename);
        /// <summary>
        /// 下载切割车间数据
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadCuttinghall(uint handle, string filename);
        /// <summary>
        /// 下载屠宰厂数据
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadSlaughterHouse(uint handle, string filename);
        /// <summary>
        /// 
        /// 下载国家数据表
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadCountry(uint handle, string filename);
        /// <summary>
        /// 
        /// 下载群组表
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadGroup(uint handle, string filename);
        /// <summary>
        /// 
        /// 下载部门汇总表
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadDepartment(uint handle, string filename);
        /// <summary>
        /// 下载重量单位标签
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadWeightUnit(uint handle, string filename);
        /// <summary>
        /// 下载折扣类型
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadDiscount(uint handle, string filename);
        /// <summary>
        /// 
        /// 下载单品数据表
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadPLUData(uint handle, string filename);
        /// <summary>
        /// 下载营养成份表
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadNutrition(uint handle, string filename);
        /// <summary>
        /// 
        /// 下载营养成份简写
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadNutritionInfo(uint handle, string filename);

        /// <summary>
        /// Plain bool return, marshaled by default as a 4-byte Win32 BOOL, so any nonzero result
        /// reads as true.
        /// </summary>
        [DllImport(dllname)]
        public static extern bool _DownloadAdvertising(uint handle, string filename);
        /// <summary>
        /// 下载图片
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="DirName">目录名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadImageDir(uint handle, string DirName);
        /// <summary>
        /// 下载标签广告
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadLabelAd(uint handle, string filename);
        /// <summary>
        /// 下载文件头
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadHead(uint handle, string filename);
        /// <summary>
        /// 下载文件尾
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadFoot(uint handle, string filename);
        /// <summary>
        /// 删除单品数据
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _ClearPLUData(uint handle);
        /// <summary>
        /// 删除标签数据
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _ClearMessageData(uint handle);
        /// <summary>
        /// 下载字体数据,改变了比例
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _DownloadFont(uint handle,tcmdname cmd, string filename);
        /// <summary>
        /// 下载汉字数据1
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _Download_Ch_Origin(uint handle,string filename);
        /// <summary>
        /// 下载汉字数据2
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _Download_Ch_Trace(uint handle,string filename);
        /// <summary>
        /// 下载汉字数据3
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _Download_Ch_Market(uint handle,string filename);
        /// <summary>
        /// 下载汉字数据4
        /// </summary>
        /// <param name="handle">设备句柄</param>
        /// <param name="filename">文件名带绝对地址</param>
        /// <returns>下载成功true</returns>
        [DllImport(dllname)]
        public static extern bool _Download_Ch_Busent(uint handle,string filename);
        /// <summary>
        /// 获取当前设置状态
        /// </summary>
        /// <param name="handle">设备句柄</param>
        public static string _GetStatusInfo(uint handle) { return Marshal.PtrToStringAnsi(GetStatusInfo(handle)); }
        /// <summary>
        /// As with _UploadLabelMap, the public wrapper returns null when the SDK gives back a null
        /// pointer, so callers must handle null as well as empty text.
        /// </summary>
        [DllImport(dllname, EntryPoint = "_GetStatusInfo")] //返回的字符串属于SDK，不能由封送器释放
        static extern System.IntPtr GetStatusInfo(uint handle);
        /// <summary>
        /// Upload counterparts of the _Download* imports. Each takes a device handle and a file
        /// path, and returns a bool that, like the downloads, is marshaled as a 4-byte BOOL.
        /// </summary>
        [DllImport(dllname)]
        public static extern bool _UploadSystem(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadCustomBarcode(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadIngredients(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadHotkey(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadTextmessage(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadSalemessage(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadTaretbl(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadTraceability(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadOrigin(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadCuttinghall(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadSlaughterHouse(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadCountry(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadGroup(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadDepartment(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadDiscount(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadPLUData(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadNutrition(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadNutritionInfo(uint handle,string filename);
        /// <summary>
        /// Named like _DownloadImageDir, but its parameter is called filename. The string is passed
        /// through as-is either way.
        /// </summary>
        [DllImport(dllname)]
        public static extern bool _UploadImageDir(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadLabAd(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadHead(uint handle,string filename);
        [DllImport(dllname)]
        public static extern bool _UploadFoot(uint handle, string filename);

        /// <summary>
        /// These three take the same handle and path as the other transfers, and are bound by their
        /// exact export names.
        /// </summary>
        [DllImport(dllname)]
        public static extern bool _LP1_SCALE_UPLOAD(uint handle, string filename);
        [DllImport(dllname)]
        public static extern bool _LP1_SCALE_CHECK(uint handle, string filename);
        [DllImport(dllname)]
        public static extern bool _LP1_SCALE_DOWNLOAD(uint handle, string filename);
        /// <summary>
        /// 导出到EXCEL文件
        /// </summary>
        [DllImport(dllname)]
        public static extern bool _ExportFileToXls(string filename);
        #endregion
    }
}
