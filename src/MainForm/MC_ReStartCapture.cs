/*
 * Restarts a capture (latch) on one axis with a single controller call. The four UInt16 inputs are
 * exposed as named paraList entries. FunctionExecution converts them in list order and passes them
 * to Global.Instance.MotionFuncHandle, returning its uint result.
 */
using System;
using System.Collections.Generic;
 
namespace AlviVio.MainForm
{
    /// <summary>
    /// 重启锁存器
    /// </summary>
    public class MC_ReStartCapture : FunctionBase
    {
        //输入
        public UInt16 _connectNo;
        /// <summary>
        /// Per the description, values 0 to 3 pick the home, EZ, high-speed capture or general
        /// input source.
        /// </summary>
        public UInt16 _capObject;
        public UInt16 _capAxis;
        public UInt16 _capChan;
 
        public MC_ReStartCapture()
        {
            functionName = "MC_ReStartCapture";       //函数名称
            parametersNum = 4;          //函数参数个数   
            functionDescription = "重启锁存器\r" +
                "connect_no:控制器的连接号\r" +
                "cap_object:锁存对象\r" +
                "0 = 原点信号\r" +
                "1 = EZ信号\r" +
                "2 = 高速锁存口\r" +
                "3 = 通用输入信号\r" +
                "cap_axis:锁存轴号，从0开始\r" +
                "cap_chan:锁存通道(高速锁存口索引或者通用输入口索引)，当cap_object为home或ez时该变量无效";
            // The entries are read back by index 0 to 3, so this order fixes the argument order of
            // the restart call.
            paraList = new List<parameterStruct>() {
                                                new parameterStruct("connect_no" , "UInt16" , _connectNo , false   )  
                                               ,new parameterStruct("cap_object" , "UInt16" , _capObject  , false   )
                                               ,new parameterStruct("cap_axis"   , "UInt16" , _capAxis    , false   )
                                               ,new parameterStruct("cap_chan"   , "UInt16" , _capChan    , false   )
                                               };
        }
 
        public override FunctionBase Copy()
        {
            MC_ReStartCapture t = (MC_ReStartCapture)this.MemberwiseClone(); //调用方法自动完成实例之间的赋值。
            // Only the list needs a separate instance; the four fields are value types and were
            // already copied by MemberwiseClone.
            t.paraList = new List<parameterStruct>(t.paraList);
            return t;
        }
        
        public override uint FunctionExecution()
        {
            //输入
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _capObject = Convert.ToUInt16(paraList[1].paraObject);
            _capAxis = Convert.ToUInt16(paraList[2].paraObject);
            // cap_chan is converted and passed even when the description says it has no effect for
            // home or EZ sources.
            _capChan = Convert.ToUInt16(paraList[3].paraObject);
            
            // Any value from 0 to 65535 reaches the controller; the uint it returns is passed
            // straight back.
            return Global.Instance.MotionFuncHandle.mc_restart_capture(_connectNo, _capObject, _capAxis, _capChan);
        }
    }
}
