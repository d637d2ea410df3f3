/*
 * Issues a spatial arc move defined by a target point, a centre point and a direction.
 * FunctionExecution converts entries 0 to 2 and parses entries 3 to 5 from comma-separated text
 * into the axis, target and centre arrays. It then reads Arc_Dir, Circle and Crd_Mode from entries
 * 6 to 8 and calls mc_move_space_arcC, returning its uint result unchanged.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_MoveSpaceArcC: FunctionBase
    {
        public ushort _connectNo = 0;
        public ushort _crd = 0;
        public ushort _axisNum = 0;
        /// <summary>
        /// _arcDir and _crdMode are separate ushort inputs. Their list positions, 6 and 8, do not
        /// follow the field order.
        /// </summary>
        public ushort _arcDir = 0;
        public ushort _crdMode = 0;
        public ushort[] _axisList = new ushort[12];
        public double[] _axisPos = new double[12];
        /// <summary>
        /// Centre coordinates fill from slot 0. Unparsed slots keep earlier values.
        /// </summary>
        public double[] _cenPos = new double[12];
        /// <summary>
        /// _circle defaults to 1, so the Circle entry is built with 1.
        /// </summary>
        public uint _circle = 1;
        //functionName是该函数的名称，parametersNum是该函数的参数个数，functionDescription是该函数的详细描述
        //paraList是参数列表，该列表存储一个结构体，以下为结构体的元素及其意义：
        //1.paraName，参数的名称
        //2.paraType，参数的类型
        //3.paraObject，参数的值
        //4.isOutput，参数的输出/输入标志
        public MC_MoveSpaceArcC()
        {
            functionName = "MC_MoveSpaceArcC";//C#调用的函数名，可以参考C#语言的手册说明
            parametersNum = 9;//括号中的参数个数，本例中共9个参数
            functionDescription = "终点圆心的空间圆弧插补指令\r" +
                "connect_no:控制器的连接号\r" +
                "crd:插补系号，从0开始\r" +
                "AxisNum:插补轴数\r" +
                "AxisList:轴列表数组\r" +
                "Target_Pos:轴目标位置数组\r" +
                "Cen_Pos:圆心数组\r" +
                "Arc_Dir:圆弧插补方向，0 = 顺时针，1 = 逆时针\r" +
                "Circle:插补圈数\r" +
                "Crd_Mode:运动模式";
            paraList = new List<parameterStruct>() { 
                new parameterStruct("connect_no", "UInt16", _connectNo, false), //Connect_no，Uint16型输入变量
                 new parameterStruct("crd", "UInt16", _crd, false), //crd，Uint16型输入变量
                 new parameterStruct("AxisNum", "UInt16", _axisNum, false), //AxisNum，Uint16型输入变量
                 new parameterStruct("AxisList", "UInt16[]", _axisList, false), //AxisList，Uint16型数组输入变量
                 new parameterStruct("Target_Pos", "Double[]", _axisPos, false), //AxisPos，Double型数组输入变量
                 new parameterStruct("Cen_Pos", "Double[]", _cenPos, false), //CenPos，Double型数组输入变量
                 new parameterStruct("Arc_Dir", "UInt16", _arcDir, false), //arcDir，Uint16型输入变量
                 new parameterStruct("Circle", "UInt32", _circle, false), //circle，Uint32型输入变量
                 new parameterStruct("Crd_Mode", "UInt16", _crdMode, false), //crdmode，Uint16型输入变量
            };
        }

        //该函数为固定结构，复制该函数只需修改类的名称和class类名一致即可
        public override FunctionBase Copy()
        {
            //此处类名需要换成class后类名，注意更改
            MC_MoveSpaceArcC copy = (MC_MoveSpaceArcC)this.MemberwiseClone();
            // A new list keeps the copy's entries apart, but all three arrays stay shared with the
            // original through the copied references.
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

            // "0,1,2" fills slots 0 to 2. An empty entry throws FormatException, and a thirteenth
            // piece throws IndexOutOfRangeException.
            String[] str = paraList[3].paraObject.ToString().Split(',');
            for (int i = 0; i < str.Length; i++)
            {
                _axisList[i] = Convert.ToUInt16(str[i]);
            }

            str = paraList[4].paraObject.ToString().Split(',');
            for (int i = 0; i < str.Length; i++)
            {
                _axisPos[i] = Convert.ToDouble(str[i]);
            }

            // The centre is parsed with the current culture, so "0,0,10" sets _cenPos[0] to [2] to
            // 0, 0 and 10. Nothing checks its length against the target list.
            str = paraList[5].paraObject.ToString().Split(',');
            for (int i = 0; i < str.Length; i++)
            {
                _cenPos[i] = Convert.ToDouble(str[i]);
            }

            // Entries 6 to 8 are read as Arc_Dir, Circle and Crd_Mode, the same order the call
            // takes them.
            _arcDir = Convert.ToUInt16(paraList[6].paraObject);
            // Convert.ToUInt32 throws OverflowException for negative or oversized turn counts.
            _circle = Convert.ToUInt32(paraList[7].paraObject);
            _crdMode = Convert.ToUInt16(paraList[8].paraObject);

            return Global.Instance.MotionFuncHandle.mc_move_space_arcC(_connectNo, _crd, _axisNum, _axisList, _axisPos, _cenPos, _arcDir, _circle, _crdMode);
        }
    }
}
