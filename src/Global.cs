/*
 * Holds the program's shared state in one lazily created instance: the card list, handles to the
 * main, card-list, first-page and log windows, a dictionary of docked windows, one ElteVikFunc
 * object and the trace object list. The two static log methods build a timestamped line and pass
 * it through Invoke to the log form's thread, where UpdateRichTextBox colours and appends it. The
 * log window handle must be set before either log method is called. Nested types describe trace
 * items and interpolation segments, and each segment class stamps its CrdMoveType number into
 * moveType.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace AlviVio
{
    public class Global
    {
        /// <summary>
        /// Every read of Instance takes this lock, so the null check and the creation happen as one
        /// step and only one Global is ever built.
        /// </summary>
        static string lockFlag = "GlobalLock";  //锁对象，防止多线程下使用同一个Global实例报错的问题

        /// <summary>
        /// Private, so Instance is the only way to get a Global.
        /// </summary>
        private Global()
        {

        }
        //单例的实现
        private static Global _instance = null;
        public static Global Instance
        {
            get
            {
                lock (lockFlag) 
                { 
                    // Created on the first access; every later read returns the same object.
                    if (_instance == null)
                    {
                        _instance = new Global();
                    }
                    return _instance;
                }
            }
        }
        //获取所有卡实例
        private List<CardBase> m_all_card_list = new List<CardBase>();
        public List<CardBase> AllCardList
        {
            get
            {
                // Returns the live list rather than a copy, so callers add and remove cards in the
                // shared list directly.
                return m_all_card_list;
            }
        }
        //获取主窗口
        MainWindows m_main_windows_handle;
        public MainWindows MainWindowsHandle
        {
            get
            {
                return m_main_windows_handle;
            }
            set
            {
                m_main_windows_handle = value;
            }
        }
        //获取卡列表窗口
        CardListForm.CardList_Form card_list_form_handle;
        public CardListForm.CardList_Form CardListFormHandle
        {
            get
            {
                return card_list_form_handle;
            }
            set
            {
                card_list_form_handle = value;
            }
        }
        //获取日志输出窗口
        BottomForm.LogOutput_Form log_output_form_handle;
        public BottomForm.LogOutput_Form LogOutputFormHandle
        {
            get
            {
                return log_output_form_handle;
            }
            set
            {
                log_output_form_handle = value;
            }
        }
        //更新富文本框控件
        private delegate void UpdateRichTextBox_DG(uint _returnValue, string _message);
        /// <summary>
        /// Runs on the log form's thread, reached through Invoke from the two log methods. Moving
        /// the caret to the end first makes SelectionColor apply to the text appended next, so a
        /// nonzero value writes it in red and zero writes it in blue. ScrollToCaret then keeps the
        /// newest line in view.
        /// </summary>
        private static void UpdateRichTextBox(uint _returnValue, string _message)
        {
            Global.Instance.log_output_form_handle.richTextBox_outputMessage.SelectionStart = Global.Instance.log_output_form_handle.richTextBox_outputMessage.Text.Length;
            if (_returnValue != 0)
            {
                Global.Instance.log_output_form_handle.richTextBox_outputMessage.SelectionColor = System.Drawing.Color.Red;
            }
            else
            {
                Global.Instance.log_output_form_handle.richTextBox_outputMessage.SelectionColor = System.Drawing.Color.Blue;
            }
            Global.Instance.log_output_form_handle.richTextBox_outputMessage.AppendText(_message);
            Global.Instance.log_output_form_handle.richTextBox_outputMessage.ScrollToCaret();
        }
        //在输出栏打印信息
        public static void Log_AddMessage(uint _msgColor, string _message)
        {
            // Example: the message "open" becomes the long time string, then " >> open", then CR
            // LF.
            string str_msg = System.DateTime.Now.ToLongTimeString() + " >> " + _message + "\r\n";
            // Invoke runs UpdateRichTextBox on the thread that owns the log form and waits for it,
            // so worker threads can call this method. _msgColor is passed through as the colour
            // selector, with nonzero meaning red.
            Global.Instance.log_output_form_handle.Invoke(new Global.UpdateRichTextBox_DG(Global.UpdateRichTextBox), new object[] { _msgColor, str_msg });
        }

        //在输出栏输出函数调用信息
        public static void Log_AddFunctionMessage(string _functionName, uint _returnValue, params string[] _functionPara)
        {
            string str_msg = System.DateTime.Now.ToLongTimeString() + _functionName + "(";  //函数名输出、
            // Every parameter but the last gets a trailing comma; with zero parameters Length - 1
            // is -1, so the loop does not run.
            for (int i = 0; i < _functionPara.Length - 1; i++)
            {
                str_msg = str_msg + _functionPara[i] + ",";
            }
            // The last parameter, or nothing if there are none, closes the list. Example: name
            // "Open", parameters "0" and "1", return 3 gives the time string followed by
            // "Open(0,1) = 3" and CR LF.
            str_msg = str_msg + (_functionPara.Length > 0 ? _functionPara[_functionPara.Length - 1] : "") + ")" + string.Format(" = {0}\r\n", _returnValue); //最后一个数据
            // The return value doubles as the colour selector, so a zero result logs in blue and
            // any other result logs in red.
            Global.Instance.log_output_form_handle.Invoke(new Global.UpdateRichTextBox_DG(Global.UpdateRichTextBox), new object[] { _returnValue, str_msg });
        }

        //获取初始界面实例
        AlviVio.MainForm.FirstPage_Form first_page_form_handle;
        public AlviVio.MainForm.FirstPage_Form FirstFormHandle
        {
            get
            {
                return first_page_form_handle;
            }
            set
            {
                first_page_form_handle = value;
            }
        }
        //获取DockContent实例,这个实例用于mainform以后对各窗口进行控制
        private Dictionary<int, DockContent> formDictionary = new Dictionary<int, DockContent>();
        public Dictionary<int, DockContent> FormDirctionary
        {
            get
            {
                return formDictionary;
            }
            set
            {
                    // The setter swaps in a whole new dictionary; code that still holds the old
                    // reference keeps seeing the old one.
                    formDictionary = value;
            }
        }
        //获取ElteVik函数库实例
        ElteVikFunc motion_func_handle = new ElteVikFunc();
        /// <summary>
        /// Created together with Global and has no setter, so every caller shares this one
        /// ElteVikFunc object.
        /// </summary>
        public ElteVikFunc MotionFuncHandle
        {
            get
            {
                return motion_func_handle;
            }

        }
        //定义跟踪对象列表
        List<CobjectPara> trace_object_list = new List<CobjectPara>();
        public List<CobjectPara> TraceObjectListHandle
        {
            get
            {
                // Live shared list of trace items, which callers change in place.
                return trace_object_list;
            }
        }
        /// <summary>
        /// Plain data holder for one trace list entry: line_color is a drawing colour, and every
        /// other field is a ushort set by the caller.
        /// </summary>
        public class CobjectPara
        {
            public ushort connect_no;
            public ushort data_type;
            public ushort mac_id;
            public ushort trace_type;
            public ushort axis_or_io_or_pdo_index;
            public ushort data_sub_index;
            public ushort data_bytes;
            public ushort pdo_type;
            public ushort pdo_byte_index;
            public System.Drawing.Color line_color;
        }

        //插补段类型，与各插补段类的moveType一致
        public enum CrdMoveType : ushort
        {
            /// <summary>
            /// Numbering starts at 1, so a moveType of 0 matches no member. The base class leaves
            /// moveType at 0 until a subclass constructor sets it.
            /// </summary>
            LINEAR = 1,
            PLANE_ARCC = 2,
            PLANE_ARCR = 3,
            PLANE_ARC3P = 4,
            SPACE_ARCC = 5,
            SPACE_ARC3P = 6,
            PLANE_ELLIPSE = 7,
        }

        //坐标系基本信息
        public abstract class CrdMoveBase
        {
            /// <summary>
            /// Stored as int while CrdMoveType is ushort, so comparing the two needs a cast.
            /// </summary>
            public int moveType;
            public ushort connectNo; 
            public ushort crdNo; 
            public ushort axisNum; 
            public ushort[] axisList;
            public double[] targetPos;
            public ushort crdMode;
            /// <summary>
            /// Copies only the first axisNum entries of each array into new arrays, so later
            /// changes to the caller's arrays do not reach the segment. Example: axisNum 2 with
            /// axisList {0, 1, 2} stores {0, 1}. An array shorter than axisNum makes Array.Copy
            /// throw ArgumentException, and a null one throws ArgumentNullException. With axisNum 0
            /// the arrays are empty.
            /// </summary>
            public CrdMoveBase(ushort _connectNo, ushort _crdNo, ushort _axisNum,
                            ushort[] _axisList, double[] _targetPos, ushort _crdMode)
            {
                connectNo = _connectNo;
                crdNo = _crdNo;
                axisNum = _axisNum;
                axisList = new ushort[axisNum];
                Array.Copy(_axisList, axisList, axisNum);
                targetPos = new double[axisNum];
                Array.Copy(_targetPos, targetPos, axisNum);
                crdMode = _crdMode;
            }
        }
        //直线插补
        public class CrdMove_Linear : CrdMoveBase
        {
            public CrdMove_Linear(ushort _connectNo, ushort _crdNo, ushort _axisNum,
                                    ushort[] _axisList, double[] _targetPos, ushort _crdMode)
                : base(_connectNo, _crdNo, _axisNum, _axisList, _targetPos, _crdMode)
            {
                moveType = 1;
            }
        }

        //圆心转角度圆弧插补
        public class CrdMove_PlaneArcC : CrdMoveBase
        {
            public double[] cenPos;
            public ushort arcDir;
            public ushort circle;
            public CrdMove_PlaneArcC(ushort _connectNo, ushort _crdNo, ushort _axisNum,
                ushort[] _axisList, double[] _targetPos, ushort _crdMode,
                double[] _cenPos, ushort _arcDir, ushort _circle)
                : base(_connectNo, _crdNo, _axisNum, _axisList, _targetPos, _crdMode)
            {
                moveType = 2;
                // The centre has one value per axis and is copied like the base arrays, so _cenPos
                // needs at least axisNum entries.
                cenPos = new double[axisNum];
                Array.Copy(_cenPos, cenPos, axisNum);
                arcDir = _arcDir;
                circle = _circle;
            }
        }

        //半径跑劣弧插补
        public class CrdMove_PlaneArcR : CrdMoveBase
        {
            /// <summary>
            /// A single radius takes the place of a centre point, so this segment copies no
            /// per-axis array beyond the base ones.
            /// </summary>
            public double arcRadius;
            public ushort arcDir;
            public ushort circle;
            public CrdMove_PlaneArcR(ushort _connectNo, ushort _crdNo, ushort _axisNum,
                ushort[] _axisList, double[] _targetPos, ushort _crdMode,
                double _arcRadius, ushort _arcDir, ushort _circle)
                : base(_connectNo, _crdNo, _axisNum, _axisList, _targetPos, _crdMode)
            {
                moveType = 3;
                arcRadius = _arcRadius;
                arcDir = _arcDir;
                circle = _circle;
            }
        }

        //三点决定圆弧插补
        public class CrdMove_PlaneArc3P : CrdMoveBase
        {
            public double[] midPos;
            public ushort circle;
            public CrdMove_PlaneArc3P(ushort _connectNo, ushort _crdNo, ushort _axisNum,
                ushort[] _axisList, double[] _targetPos, ushort _crdMode,
                double[] _midPos, ushort _circle)
                : base(_connectNo, _crdNo, _axisNum, _axisList, _targetPos, _crdMode)
            {
                moveType = 4;
                // The middle point is cut to axisNum entries like the base arrays, so _midPos must
                // be at least that long.
                midPos = new double[axisNum];
                Array.Copy(_midPos, midPos, axisNum);
                circle = _circle;
            }
        }

        //空间圆心转角度圆弧插补
        public class CrdMove_SpaceArcC : CrdMoveBase
        {
            public double[] cenPos;
            public ushort arcDir;
            public ushort circle;
            public CrdMove_SpaceArcC(ushort _connectNo, ushort _crdNo, ushort _axisNum,
                ushort[] _axisList, double[] _targetPos, ushort _crdMode,
                double[] _cenPos, ushort _arcDir, ushort _circle)
                : base(_connectNo, _crdNo, _axisNum, _axisList, _targetPos, _crdMode)
            {
                // Has the same fields as CrdMove_PlaneArcC; moveType 5 is the only thing that
                // tells the two apart.
                moveType = 5;
                cenPos = new double[axisNum];
                Array.Copy(_cenPos, cenPos, axisNum);
                arcDir = _arcDir;
                circle = _circle;
            }
        }

        //空间三点决定圆弧插补
        public class CrdMove_SpaceArc3P : CrdMoveBase
        {
            public double[] midPos;
            public ushort circle;
            public CrdMove_SpaceArc3P(ushort _connectNo, ushort _crdNo, ushort _axisNum,
                ushort[] _axisList, double[] _targetPos, ushort _crdMode,
                double[] _midPos, ushort _circle)
                : base(_connectNo, _crdNo, _axisNum, _axisList, _targetPos, _crdMode)
            {
                // Has the same fields as CrdMove_PlaneArc3P; moveType 6 is the only difference.
                moveType = 6;
                midPos = new double[axisNum];
                Array.Copy(_midPos, midPos, axisNum);
                circle = _circle;
            }
        }

        //平面椭圆插补
        public class CrdMove_PlaneEllipse : CrdMoveBase
        {
            public double[] cenPos;
            public double aLen;
            public double bLen;
            public ushort arcDir;
            public ushort circle;
            public CrdMove_PlaneEllipse(ushort _connectNo, ushort _crdNo, ushort _axisNum,
                ushort[] _axisList, double[] _targetPos, ushort _crdMode,
                double[] _cenPos, double _aLen, double _bLen, ushort _arcDir, ushort _circle)
                : base(_connectNo, _crdNo, _axisNum, _axisList, _targetPos, _crdMode)
            {
                moveType = 7;
                // A per-axis centre, copied to axisNum entries, is combined with the two scalar
                // lengths aLen and bLen, which are stored as given without checks.
                cenPos = new double[axisNum];
                Array.Copy(_cenPos, cenPos, axisNum);
                aLen = _aLen;
                bLen = _bLen;
                arcDir = _arcDir;
                circle = _circle;
            }
        }
    }
}
