/*
 * Issues a single linear interpolation move. FunctionExecution converts the connection, system and
 * axis count from paraList entries 0 to 2. It parses the axis list and target position entries as
 * comma-separated text into 12-slot arrays and reads the position mode from entry 5. It then calls
 * mc_move_linear and returns its uint result unchanged.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_MoveLinear: FunctionBase
    {
        public ushort _connectNo = 0;
        public ushort _crd = 0;
        public ushort _axisNum = 0;
        public ushort _crdMode = 0;
        /// <summary>
        /// These arrays hold at most 12 values each. Parsed values fill from slot 0, and later
        /// slots keep earlier contents.
        /// </summary>
        public ushort[] _axisList = new ushort[12];
        /// <summary>
        /// This field is bound to the entry named Dist. Both names refer to the same array when the
        /// list is built.
        /// </summary>
        public double[] _axisPos = new double[12];
        //functionName是该函数的名称，parametersNum是该函数的参数个数，functionDescription是该函数的详细描述
        //paraList是参数列表，该列表存储一个结构体，以下为结构体的元素及其意义：
        //1.paraName，参数的名称
        //2.paraType，参数的类型
        //3.paraObject，参数的值
        //4.isOutput，参数的输出/输入标志
        public MC_MoveLinear()
        {
            functionName = "MC_MoveLinear";//C#调用的函数名，可以参考C#语言的手册说明
            parametersNum = 6;//括号中的参数个数，本例中共6个参数
            functionDescription = "直线插补指令\r" +
                "connect_no:控制器的连接号\r" +
                "crd:插补系号，从0开始\r" +
                "AxisNum:插补轴数\r" +
                "AxisList:轴列表数组\r" +
                "Dist:轴目标位置数组\r" +
                "Crd_Mode:运动模式";
            paraList = new List<parameterStruct>() { 
                new parameterStruct("connect_no", "UInt16", _connectNo, false), //Connect_no，Uint16型输入变量
                 new parameterStruct("crd", "UInt16", _crd, false), //crd，Uint16型输入变量
                 new parameterStruct("AxisNum", "UInt16", _axisNum, false), //AxisNum，Uint16型输入变量
                 new parameterStruct("AxisList", "UInt16[]", _axisList, false), //AxisList，Uint16型数组输入变量
                 new parameterStruct("Dist", "Double[]", _axisPos, false), //AxisPos，Double型数组输入变量
                 new parameterStruct("Crd_Mode", "UInt16", _crdMode, false), //crdmode，Uint16型输入变量
            };
        }

        //该函数为固定结构，复制该函数只需修改类的名称和class类名一致即可
        public override FunctionBase Copy()
        {
            //此处类名需要换成class后类名，注意更改
            MC_MoveLinear copy = (MC_MoveLinear)this.MemberwiseClone();
            // The copy gets its own paraList, but _axisList and _axisPos still point to the
            // original's arrays, because MemberwiseClone copies references.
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

            // Text such as "0,1,2" splits into three pieces for slots 0 to 2. An empty entry fails
            // in Convert.ToUInt16 with FormatException, and a thirteenth piece overruns the array.
            String[] str = paraList[3].paraObject.ToString().Split(',');
            for (int i = 0; i < str.Length; i++)
            {
                _axisList[i] = Convert.ToUInt16(str[i]);
            }

            // Positions are parsed with the current culture, so "100,-50" sets _axisPos[0] = 100
            // and _axisPos[1] = -50. This count is not checked against the axis list or _axisNum.
            str = paraList[4].paraObject.ToString().Split(',');
            for (int i = 0; i < str.Length; i++)
            {
                _axisPos[i] = Convert.ToDouble(str[i]);
            }
            // Crd_Mode is read from index 5, the last entry built in the constructor.
            _crdMode = Convert.ToUInt16(paraList[5].paraObject);

            return Global.Instance.MotionFuncHandle.mc_move_linear(_connectNo, _crd, _axisNum, _axisList, _axisPos, _crdMode);
        }
    }
}
