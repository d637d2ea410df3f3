/*
 * Queues one straight-line segment of a continuous path on an interpolation system. The
 * constructor declares ten inputs. FunctionExecution converts each paraList entry by its fixed
 * index and turns the axis list and distance entries from comma-separated text into the first
 * slots of two 12-slot arrays. It then passes everything to mc_move_conti_linear and returns its
 * uint result unchanged. The mark and linkToLast values are forwarded as given, with no comparison
 * against earlier segments.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_MoveContiLinear: FunctionBase
    {
        public ushort _connectNo = 0;
        public ushort _crd = 0;
        public ushort _axisNum = 0;
        public ushort _crdMode = 0;
        public uint _mark = 0;
        public ushort _linkToLast = 0;
        public double _feedVel = 0;
        public double _endVel = 0;
        /// <summary>
        /// Both arrays have 12 slots. Parsed values fill from slot 0, and slots past the parsed
        /// count keep whatever an earlier run left there.
        /// </summary>
        public ushort[] _axisList = new ushort[12];
        public double[] _dist = new double[12];
        //functionName是该函数的名称，parametersNum是该函数的参数个数，functionDescription是该函数的详细描述
        //paraList是参数列表，该列表存储一个结构体，以下为结构体的元素及其意义：
        //1.paraName，参数的名称
        //2.paraType，参数的类型
        //3.paraObject，参数的值
        //4.isOutput，参数的输出/输入标志
        public MC_MoveContiLinear()
        {
            functionName = "MC_MoveContiLinear";//C#调用的函数名，可以参考C#语言的手册说明
            parametersNum = 10;//括号中的参数个数，本例中共10个参数
            functionDescription = "多段直线插补指令\r" +
                "connect_no:控制器的连接号\r" +
                "crd:插补系号，从0开始\r" +
                "AxisNum:插补轴数\r" +
                "AxisList:插补轴列表数组\r" +
                "Dist:插补轴目标位置数组\r" +
                "Crd_Mode:运动位置模式,0 = 相对运动，1 = 绝对运动\r" +
                "mark:设置的插补段号\r" +
                "linkToLast:是否连接上一段，0表示不连接，1表示连接。在前瞻模式下该配置有效，连续插补模式下无效\r" +
                "feedVel:该段的插补最大速度\r" +
                "endVel:该段的最大停止速度";
            // The list order differs from the field order: AxisList and Dist sit at 3 and 4, and
            // Crd_Mode at 5. FunctionExecution reads by these positions, so moving an entry means
            // changing the matching index there.
            paraList = new List<parameterStruct>() { 
                new parameterStruct("connect_no", "UInt16", _connectNo, false), //Connect_no，Uint16型输入变量
                 new parameterStruct("crd", "UInt16", _crd, false), //crd，Uint16型输入变量
                 new parameterStruct("AxisNum", "UInt16", _axisNum, false), //AxisNum，Uint16型输入变量
                 new parameterStruct("AxisList", "UInt16[]", _axisList, false), //AxisList，Uint16型数组输入变量
                 new parameterStruct("Dist", "Double[]", _dist, false), //dist，Double型数组输入变量
                 new parameterStruct("Crd_Mode", "UInt16", _crdMode, false), //crdmode，Uint16型输入变量
                 new parameterStruct("mark", "UInt32", _mark, false), //mark，Uint32型输入变量
                 new parameterStruct("linkToLast", "UInt16", _linkToLast, false), //linkToLast，Uint16型输入变量
                 new parameterStruct("feedVel", "Double", _feedVel, false), //feedVel，Double型输入变量
                 new parameterStruct("endVel", "Double", _endVel, false), //endVel，Double型输入变量
            };
        }

        //该函数为固定结构，复制该函数只需修改类的名称和class类名一致即可
        public override FunctionBase Copy()
        {
            //此处类名需要换成class后类名，注意更改
            MC_MoveContiLinear copy = (MC_MoveContiLinear)this.MemberwiseClone();
            // MemberwiseClone copies array references, so the copy shares _axisList and _dist with
            // the original even though it gets its own paraList.
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }

        //该函数主要用来根据界面组装用来运行的参数，界面点击运行函数时，在运行动作产生之前会调用该函数
        public override uint FunctionExecution()
        {
            //参数设置，其中确定好paraList[]中参数的实际顺序及意义
            //C#中使用双引号即"，需要在如下代码的引号前使用\
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _crd = Convert.ToUInt16(paraList[1].paraObject);
            _axisNum = Convert.ToUInt16(paraList[2].paraObject);

            // The entry is rendered with ToString and split on commas. For "0,1" this gives two
            // pieces, so _axisList[0] = 0 and _axisList[1] = 1. Empty text yields one empty piece,
            // which Convert.ToUInt16 rejects with FormatException. More than 12 pieces run past
            // the array and throw IndexOutOfRangeException.
            String[] str = paraList[3].paraObject.ToString().Split(',');
            for (int i = 0; i < str.Length; i++)
            {
                _axisList[i] = Convert.ToUInt16(str[i]);
            }

            str = paraList[4].paraObject.ToString().Split(',');
            for (int i = 0; i < str.Length; i++)
            {
                _dist[i] = Convert.ToDouble(str[i]);
            }
            _crdMode = Convert.ToUInt16(paraList[5].paraObject);

            // mark is the only 32-bit input. linkToLast, feedVel and endVel follow at indices 7, 8
            // and 9.
            _mark = Convert.ToUInt32(paraList[6].paraObject);
            _linkToLast = Convert.ToUInt16(paraList[7].paraObject);
            _feedVel = Convert.ToDouble(paraList[8].paraObject);
            _endVel = Convert.ToDouble(paraList[9].paraObject);

            return Global.Instance.MotionFuncHandle.mc_move_conti_linear(_connectNo, _crd, _axisNum, _axisList, _dist, _crdMode, _mark, _linkToLast, _feedVel, _endVel);
        }
    }
}
