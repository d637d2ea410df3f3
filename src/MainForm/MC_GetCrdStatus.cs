/*
 * Queries the working state of one interpolator. The constructor declares the connection and
 * system numbers as inputs, and a running state, a 32-bit segment mark and a running mode as
 * outputs. FunctionExecution converts the two inputs from paraList and calls mc_get_crd_status. It
 * returns the uint result, while the three outputs arrive in the fields through ref.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_GetCrdStatus: FunctionBase
    {
        //括号里前两个参数为输入，后面的参数为输出
        public ushort _connectNo = 0;
        public ushort _crd = 0;
        public ushort _runningState = 0;
        /// <summary>
        /// This field is uint, not ushort, because a ref argument must match the callee's parameter
        /// type exactly, and the mark entry is declared UInt32 to agree.
        /// </summary>
        public uint _mark = 0;
        public ushort _runningMode = 0;
        //functionName是该函数的名称，parametersNum是该函数的参数个数，functionDescription是该函数的详细描述
        //paraList是参数列表，该列表存储一个结构体，以下为结构体的元素及其意义：
        //1.paraName，参数的名称
        //2.paraType，参数的类型
        //3.paraObject，参数的值
        //4.isOutput，参数的输出/输入标志
        public MC_GetCrdStatus()
        {
            functionName = "MC_GetCrdStatus";//C#调用的函数名，可以参考C#语言的手册说明
            parametersNum = 5;//括号中的参数个数，本例中共5个参数
            functionDescription = "获取插补器的工作状态\r" +
                "connect_no:控制器的连接号\r" +
                "crd:插补系号，从0开始\r" +
                "runningState:返回当前插补器的工作状态,0表示运行，1表示停止\r" +
                "mark:返回当前插补段的段号，如果是单段插补返回1\r" +
                "runningMode:返回当前插补器工作的模式";
            // FunctionExecution relies on this index order: entry 0 is the connection and entry 1
            // is the system.
            paraList = new List<parameterStruct>() { 
                new parameterStruct("connect_no", "UInt16", _connectNo, false), //Connect_no，Uint16型输入变量
                new parameterStruct("crd", "UInt16", _crd, false), //crd，Uint16型输入变量
                new parameterStruct("runningState", "UInt16", _runningState, true), //runningState，Uint16型输出变量
                new parameterStruct("mark", "UInt32", _mark, true), //mark，Uint32型输出变量
                new parameterStruct("runningMode", "UInt16", _runningMode, true), //runningMode，Uint16型输出变量
            };
        }

        //该函数为固定结构，复制该函数只需修改类的名称和class类名一致即可
        public override FunctionBase Copy()
        {
            //此处类名需要换成class后类名，注意更改
            MC_GetCrdStatus copy = (MC_GetCrdStatus)this.MemberwiseClone();
            // The copy gets its own list of entries. Its value-type fields are already separate
            // copies made by MemberwiseClone.
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }

        //该函数主要用来根据界面组装用来运行的参数，界面点击运行函数时，在运行动作产生之前会调用该函数
        public override uint FunctionExecution()
        {
            //参数设置，其中确定好paraList[]中参数的实际顺序及意义
            //C#中使用双引号即"，需要在如下代码的引号前使用\
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // An entry that does not convert to 0 to 65535 throws here, before mc_get_crd_status
            // is reached.
            _crd = Convert.ToUInt16(paraList[1].paraObject);

            //调用主函数
            return Global.Instance.MotionFuncHandle.mc_get_crd_status(_connectNo, _crd, ref _runningState, ref _mark, ref _runningMode);
        }
    }
}
