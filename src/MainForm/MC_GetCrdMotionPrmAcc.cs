/*
 * Reads back the speed and acceleration settings of one interpolation system. The constructor
 * lists two UInt16 inputs and seven Double outputs. FunctionExecution converts entries 0 and 1 to
 * the connection and system numbers, then calls mc_get_crd_motion_prm_acc with the seven output
 * fields by ref and returns its uint result as is. The results land in the fields; the paraList
 * entries do not change.
 */
using System;
using System.Collections.Generic;

namespace AlviVio.MainForm
{
    public class MC_GetCrdMotionPrmAcc: FunctionBase
    {
        //括号里前两个参数为输入，后面的参数为输出
        public ushort _connectNo = 0;
        public ushort _crd = 0;
        public double _startVel = 0;
        public double _maxVel = 0;
        public double _stopVel = 0;
        public double _acc = 0;
        public double _dec = 0;
        public double _sRatio = 0;
        /// <summary>
        /// This field starts at 1000000 rather than 0. The max_acc entry is built with that value,
        /// and the field keeps it unless the call writes a new value through ref.
        /// </summary>
        public double _maxAcc = 1000000;
        //functionName是该函数的名称，parametersNum是该函数的参数个数，functionDescription是该函数的详细描述
        //paraList是参数列表，该列表存储一个结构体，以下为结构体的元素及其意义：
        //1.paraName，参数的名称
        //2.paraType，参数的类型
        //3.paraObject，参数的值
        //4.isOutput，参数的输出/输入标志
        public MC_GetCrdMotionPrmAcc()
        {
            functionName = "MC_GetCrdMotionPrmAcc";//C#调用的函数名，可以参考C#语言的手册说明
            parametersNum = 9;//括号中的参数个数，本例中共9个参数
            functionDescription = "加减速以加速度单位获取插补系运动参数\r" +
                "connect_no:控制器的连接号\r" +
                "crd:插补系号，从0开始\r" +
                "start_vel:返回启动速度\r" +
                "max_vel:返回最大速度\r" +
                "stop_vel:返回停止速度\r" +
                "acc:返回加速度\r" +
                "dec:返回减速度\r" +
                "s_ratio:返回S段比值\r" +
                "max_acc:返回最大加减速限制";
            // The seven output entries take the field values at this moment, so they hold 0, or
            // 1000000 for max_acc. Indices 0 and 1 must stay the inputs because FunctionExecution
            // reads them by position.
            paraList = new List<parameterStruct>() { 
                new parameterStruct("connect_no", "UInt16", _connectNo, false), //Connect_no，Uint16型输入变量
                 new parameterStruct("crd", "UInt16", _crd, false), //crd，Uint16型输入变量
                 new parameterStruct("start_vel", "Double", _startVel, true), //start_vel，Double型输出变量
                 new parameterStruct("max_vel", "Double", _maxVel, true), //max_vel，Double型输出变量
                 new parameterStruct("stop_vel", "Double", _stopVel, true), //stop_vel，Double型输出变量
                 new parameterStruct("acc", "Double", _acc, true), //acc，Double型输出变量
                 new parameterStruct("dec", "Double", _dec, true), //dec，Double型输出变量
                 new parameterStruct("s_ratio", "Double", _sRatio, true), //s_ratio，Double型输出变量
                 new parameterStruct("max_acc", "Double", _maxAcc, true), // max_acc，Double型输出变量
            };
        }

        //该函数为固定结构，复制该函数只需修改类的名称和class类名一致即可
        public override FunctionBase Copy()
        {
            //此处类名需要换成class后类名，注意更改
            MC_GetCrdMotionPrmAcc copy = (MC_GetCrdMotionPrmAcc)this.MemberwiseClone();
            // A fresh list keeps the copy's parameter entries apart from the original's. The
            // double fields are plain values, so the clone already owns its own copies of them.
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }

        //该函数主要用来根据界面组装用来运行的参数，界面点击运行函数时，在运行动作产生之前会调用该函数
        public override uint FunctionExecution()
        {
            //参数设置，其中确定好paraList[]中参数的实际顺序及意义
            //C#中使用双引号即"，需要在如下代码的引号前使用\
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // Only the two inputs are read from paraList. The seven outputs go to the call as ref
            // fields, so any value typed into their entries is not used.
            _crd = Convert.ToUInt16(paraList[1].paraObject);

            //调用主函数
            return Global.Instance.MotionFuncHandle.mc_get_crd_motion_prm_acc(_connectNo, _crd, ref _startVel, ref _maxVel, ref _stopVel, ref _acc, ref _dec, ref _sRatio, ref _maxAcc);
        }
    }
}
