/*
 * Stops a capture (latch) on one axis. The four UInt16 inputs are declared as named paraList
 * entries. They are converted back in the same order when FunctionExecution runs, then handed to
 * Global.Instance.MotionFuncHandle in a single call whose uint result is returned.
 */
using System;
using System.Collections.Generic;
 
namespace AlviVio.MainForm
{
    /// <summary>
    /// 停止锁存器
    /// </summary>
    public class MC_StopCapture : FunctionBase
    {
        //输入
        public UInt16 _connectNo;
        /// <summary>
        /// According to the description, 0 to 3 select home, EZ, high-speed capture or general
        /// input as the source.
        /// </summary>
        public UInt16 _capObject;
        public UInt16 _capAxis;
        public UInt16 _capChan;
 
        public MC_StopCapture()
        {
            functionName = "MC_StopCapture";       //函数名称
            parametersNum = 4;          //函数参数个数   
            functionDescription = "停止锁存器\r" +
                "connect_no:控制器的连接号\r" +
                "cap_object:锁存对象\r" +
                "0 = 原点信号\r" +
                "1 = EZ信号\r" +
                "2 = 高速锁存口\r" +
                "3 = 通用输入信号\r" +
                "cap_axis:锁存轴号，从0开始\r" +
                "cap_chan:锁存通道(高速锁存口索引或者通用输入口索引)，当cap_object为home或ez时该变量无效";
            // FunctionExecution reads these entries by index 0 to 3, so their order is also the
            // order of the stop call's arguments.
            paraList = new List<parameterStruct>() {
                                                new parameterStruct("connect_no" , "UInt16" , _connectNo , false   )  
                                               ,new parameterStruct("cap_object" , "UInt16" , _capObject  , false   )
                                               ,new parameterStruct("cap_axis"   , "UInt16" , _capAxis    , false   )
                                               ,new parameterStruct("cap_chan"   , "UInt16" , _capChan    , false   )
                                               };
        }
 
        public override FunctionBase Copy()
        {
            MC_StopCapture t = (MC_StopCapture)this.MemberwiseClone(); //调用方法自动完成实例之间的赋值。
            // A new list keeps later parameter edits on the clone out of the source's paraList;
            // the value-type fields were already copied.
            t.paraList = new List<parameterStruct>(t.paraList);
            return t;
        }
        
        public override uint FunctionExecution()
        {
            //输入
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _capObject = Convert.ToUInt16(paraList[1].paraObject);
            _capAxis = Convert.ToUInt16(paraList[2].paraObject);
            // cap_chan is always converted and passed, including for home and EZ sources, where
            // the description says it is ignored.
            _capChan = Convert.ToUInt16(paraList[3].paraObject);
            
            // No range checks are made before the call; the controller's uint is returned as
            // received.
            return Global.Instance.MotionFuncHandle.mc_stop_capture(_connectNo, _capObject, _capAxis ,_capChan);
        }
    }
}
