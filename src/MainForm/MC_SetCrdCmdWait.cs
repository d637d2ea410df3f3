/*
 * Calls mc_set_crd_cmd_wait, which its own description says makes continuous interpolation on one
 * system wait for a start command from the host. The constructor declares only two UInt16 inputs.
 * FunctionExecution converts paraList entries 0 and 1 and passes them on, returning the uint
 * result unchanged.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_SetCrdCmdWait: FunctionBase
    {
        public ushort _connectNo = 0;
        public ushort _crd = 0;
        //functionName是该函数的名称，parametersNum是该函数的参数个数，functionDescription是该函数的详细描述
        //paraList是参数列表，该列表存储一个结构体，以下为结构体的元素及其意义：
        //1.paraName，参数的名称
        //2.paraType，参数的类型
        //3.paraObject，参数的值
        //4.isOutput，参数的输出/输入标志
        public MC_SetCrdCmdWait()
        {
            functionName = "MC_SetCrdCmdWait";//C#调用的函数名，可以参考C#语言的手册说明
            // parametersNum equals the number of entries built into paraList below.
            parametersNum = 2;//括号中的参数个数，本例中共2个参数
            functionDescription = "设置连续插补时，等待上位机指令启动运动\r" +
                "connect_no:控制器的连接号\r" +
                "crd:插补系号，从0开始";
            paraList = new List<parameterStruct>() { 
                new parameterStruct("connect_no", "UInt16", _connectNo, false), //Connect_no，Uint16型输入变量
                 new parameterStruct("crd", "UInt16", _crd, false), //crd，Uint16型输入变量
            };
        }

        //该函数为固定结构，复制该函数只需修改类的名称和class类名一致即可
        public override FunctionBase Copy()
        {
            //此处类名需要换成class后类名，注意更改
            MC_SetCrdCmdWait copy = (MC_SetCrdCmdWait)this.MemberwiseClone();
            // Only value-type fields exist here, so after MemberwiseClone the new list is the one
            // piece that needs duplicating.
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }

        //该函数主要用来根据界面组装用来运行的参数，界面点击运行函数时，在运行动作产生之前会调用该函数
        public override uint FunctionExecution()
        {
            //参数设置，其中确定好paraList[]中参数的实际顺序及意义
            //C#中使用双引号即"，需要在如下代码的引号前使用\
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // A value outside 0 to 65535 or non-numeric text throws here, before the controller
            // call.
            _crd = Convert.ToUInt16(paraList[1].paraObject);

            // There are no outputs, so nothing is passed by ref; only the uint result reports the
            // outcome.
            return Global.Instance.MotionFuncHandle.mc_set_crd_cmd_wait(_connectNo,_crd);
        }
    }
}
