/*
 * Stops one high-speed compare channel with a single controller call. The dimension and channel
 * inputs are kept as named paraList entries. FunctionExecution converts all three entries in index
 * order and forwards them, returning the uint result.
 */
using System;
using System.Collections.Generic;
 
namespace AlviVio.MainForm
{
    /// <summary>
    /// 停止高速比较口功能
    /// </summary>
    public class MC_StopHSCmp : FunctionBase
    {
        //输入
        public UInt16 _connectNo;
        public UInt16 _cmpDim;
 
        /// <summary>
        /// Described as 0 to 3 for the high-speed compare channels, but no bound is enforced here.
        /// </summary>
        public UInt16 _cmpChan;
        
        public MC_StopHSCmp()
        {
            functionName = "MC_StopHSCmp";       //函数名称
            parametersNum = 3;          //函数参数个数   
            functionDescription = "停止高速比较口功能\r" +
                "connect_no:控制器的连接号\r" +
                "cmp_dim:比较维数\r"+
                    "1 = 一维比较\r"+
                    "2 = 二维比较\r"+
                "cmp_chan:比较通道(0~3对应高速比较口12~15)";
            // Entry order matches the index reads in FunctionExecution, and the count equals
            // parametersNum.
            paraList = new List<parameterStruct>() {
                                                new parameterStruct("connect_no" , "UInt16" , _connectNo , false   )  
                                               ,new parameterStruct("cmp_dim"    , "UInt16" , _cmpDim    , false   )
                                               ,new parameterStruct("cmp_chan"   , "UInt16" , _cmpChan   , false   )
                                               };
        }
 
        public override FunctionBase Copy()
        {
            MC_StopHSCmp t = (MC_StopHSCmp)this.MemberwiseClone(); //调用方法自动完成实例之间的赋值。
            // Separates the clone's paraList from the source's; every other field is a value type
            // already copied by MemberwiseClone.
            t.paraList = new List<parameterStruct>(t.paraList);
            return t;
        }
        
        public override uint FunctionExecution()
        {
            //输入
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _cmpDim = Convert.ToUInt16(paraList[1].paraObject);
            // A conversion failure throws before the stop call is made, so the channel is left
            // running.
            _cmpChan = Convert.ToUInt16(paraList[2].paraObject);
            
            // The uint returned by the controller becomes this method's result.
            return Global.Instance.MotionFuncHandle.mc_stop_HSCmp(_connectNo, _cmpDim, _cmpChan);
        }
    }
}
