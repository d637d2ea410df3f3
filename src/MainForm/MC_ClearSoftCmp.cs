/*
 * Removes every configured software compare point on one channel through one controller call.
 * Three UInt16 inputs are exposed as named entries in paraList. FunctionExecution converts each
 * entry in list order into its field and forwards all three to Global.Instance.MotionFuncHandle,
 * returning the uint it gets back.
 */
using System;
using System.Collections.Generic;
 
namespace AlviVio.MainForm
{
    /// <summary>
    /// 清除所有配置的软件比较点
    /// </summary>
    public class MC_ClearSoftCmp : FunctionBase
    {
        //输入
        public UInt16 _connectNo;
        public UInt16 _cmpDim;
        public UInt16 _cmpChan;
        
        public MC_ClearSoftCmp()
        {
            functionName = "MC_ClearSoftCmp";       //函数名称
            parametersNum = 3;          //函数参数个数   
            functionDescription = "清除所有配置的软件比较点\r" +
                "connect_no:控制器的连接号\r" +
                "cmp_dim:比较维数\r"+
                    "1 = 一维比较\r"+
                    "2 = 二维比较\r"+
                "cmp_chan:软件比较通道，一维比较范围[0,3],二维比较范围[0,1]";
            // FunctionExecution addresses these entries by index, so reordering them changes which
            // value lands in which argument; the count must stay equal to parametersNum.
            paraList = new List<parameterStruct>() {
                                                new parameterStruct("connect_no" , "UInt16" , _connectNo , false   )  
                                               ,new parameterStruct("cmp_dim"    , "UInt16" , _cmpDim    , false   )
                                               ,new parameterStruct("cmp_chan"  , "UInt16" , _cmpChan   , false   )
                                               };
        }
 
        public override FunctionBase Copy()
        {
            MC_ClearSoftCmp t = (MC_ClearSoftCmp)this.MemberwiseClone(); //调用方法自动完成实例之间的赋值。
            // Gives the clone its own list object, because MemberwiseClone left both instances
            // pointing at one paraList.
            t.paraList = new List<parameterStruct>(t.paraList);
            return t;
        }
        
        public override uint FunctionExecution()
        {
            //输入
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // Text such as "5" converts; "-1" or "70000" throws OverflowException, and cmp_chan is
            // not checked against the ranges in the description.
            _cmpDim = Convert.ToUInt16(paraList[1].paraObject);
            _cmpChan = Convert.ToUInt16(paraList[2].paraObject);
            
            return Global.Instance.MotionFuncHandle.mc_clear_soft_cmp(_connectNo, _cmpDim, _cmpChan);
        }
    }
}
