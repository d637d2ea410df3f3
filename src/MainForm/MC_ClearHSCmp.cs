/*
 * Clears the results of one high-speed compare channel with a single controller call. The
 * constructor publishes three UInt16 inputs as named, typed entries in paraList. FunctionExecution
 * reads them back by list position, stores them in the fields and passes them to
 * Global.Instance.MotionFuncHandle, returning its uint result unchanged.
 */
using System;
using System.Collections.Generic;
 
namespace AlviVio.MainForm
{
    /// <summary>
    /// 清除高速比较口的比较结果
    /// </summary>
    public class MC_ClearHSCmp : FunctionBase
    {
        //输入
        public UInt16 _connectNo;
        public UInt16 _cmpDim;
        public UInt16 _cmpHsIo;
       
        public MC_ClearHSCmp()
        {
            functionName = "MC_ClearHSCmp";       //函数名称
            parametersNum = 3;          //函数参数个数   
            functionDescription = "清除高速比较结果\r"+
                "connect_no:控制器的连接号\r"+
                "cmp_dim:比较维数\r" +
                    "1 = 一维比较\r"+
                    "2 = 二维比较\r"+
                "cmp_hs_io:比较通道(0~3对应Input12~15)";
            // Entry order is the contract with FunctionExecution, which reads index 0, 1 and 2,
            // and the entry count matches parametersNum.
            paraList = new List<parameterStruct>() {
                                                new parameterStruct("connect_no" , "UInt16"   , _connectNo      , false)  
                                               ,new parameterStruct("cmp_dim"    , "UInt16"   , _cmpDim         , false)
                                               ,new parameterStruct("cmp_hs_io"  , "UInt16"   , _cmpHsIo        , false)
                                               };           
        }
 
        public override FunctionBase Copy()
        {
            MC_ClearHSCmp t = (MC_ClearHSCmp)this.MemberwiseClone(); //调用方法自动完成实例之间的赋值。
            // MemberwiseClone only copied the reference to paraList, so a new list is built here;
            // replacing or adding entries on the copy then leaves the source's list as it was.
            t.paraList = new List<parameterStruct>(t.paraList);
            return t;
        }
        
        public override uint FunctionExecution()
        {
            //输入
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            // Convert.ToUInt16 gives 0 for a null paraObject, throws FormatException for
            // non-numeric text and OverflowException outside 0 to 65535; dimension and channel are
            // passed on without any range check.
            _cmpDim = Convert.ToUInt16(paraList[1].paraObject);
            _cmpHsIo = Convert.ToUInt16(paraList[2].paraObject);
       
            
            return Global.Instance.MotionFuncHandle.mc_clear_HScmp(_connectNo, _cmpDim, _cmpHsIo);
        }
    }
}
