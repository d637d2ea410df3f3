/*
 * Stops one software compare channel. Three UInt16 inputs are declared as paraList entries and
 * converted back in the same order by FunctionExecution, which passes them to
 * Global.Instance.MotionFuncHandle and returns the uint it gets.
 */
using System;
using System.Collections.Generic;
 
namespace AlviVio.MainForm
{
    /// <summary>
    /// 停止软件比较
    /// </summary>
    public class MC_StopSoftCmp : FunctionBase
    {
        //输入
        public UInt16 _connectNo;
        public UInt16 _cmpDim;
        public UInt16 _cmpChan;
        
        public MC_StopSoftCmp()
        {
            functionName = "MC_StopSoftCmp";       //函数名称
            parametersNum = 3;          //函数参数个数   
            functionDescription = "停止软件比较\r" +
                "connect_no:控制器的连接号\r" +
                "cmp_dim:比较维数\r"+
                    "1 = 一维比较\r"+
                    "2 = 二维比较\r"+
                "cmp_chan:软件比较通道，一维比较范围[0,3],二维比较范围[0,1]";
            // Read back by index 0 to 2, so the order here decides which value becomes the
            // dimension and which the channel.
            paraList = new List<parameterStruct>() {
                                                new parameterStruct("connect_no" , "UInt16" , _connectNo , false   )  
                                               ,new parameterStruct("cmp_dim"    , "UInt16" , _cmpDim    , false   )
                                               ,new parameterStruct("cmp_chan"   , "UInt16" , _cmpChan   , false   )
                                               };
        }
 
        public override FunctionBase Copy()
        {
            MC_StopSoftCmp t = (MC_StopSoftCmp)this.MemberwiseClone(); //调用方法自动完成实例之间的赋值。
            // Each copy needs its own list because MemberwiseClone left paraList shared between
            // the two instances.
            t.paraList = new List<parameterStruct>(t.paraList);
            return t;
        }
        
        public override uint FunctionExecution()
        {
            //输入
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _cmpDim = Convert.ToUInt16(paraList[1].paraObject);
            // A null paraObject becomes 0; out-of-range text throws OverflowException, and the
            // channel is not checked against the documented ranges.
            _cmpChan = Convert.ToUInt16(paraList[2].paraObject);
            
            // The controller's uint result is returned unchanged.
            return Global.Instance.MotionFuncHandle.mc_stop_soft_cmp(_connectNo, _cmpDim, _cmpChan);
        }
    }
}
