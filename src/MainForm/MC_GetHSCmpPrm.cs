/*
 * Reads back the configuration of one high-speed compare channel. The three inputs come from
 * paraList by position. The controller call fills the outputs: the three arrays through the
 * references held in the fields, and trigger mode and data through ref arguments. Results land
 * only in the fields; FunctionExecution writes nothing back into paraList.
 */
using System;
using System.Collections.Generic;
 
namespace AlviVio.MainForm
{
    /// <summary>
    /// 获取高速比较口的比较参数
    /// </summary>
    public class MC_GetHSCmpPrm : FunctionBase
    {
        //输入
        public UInt16 _connectNo;
        public UInt16 _cmpDim;
        public UInt16 _cmpHsIo;

        //输出
        public UInt16[] _cmpMode = new UInt16[2];
        public UInt16[] _axis = new UInt16[2];
        public UInt16[] _cmpSource = new UInt16[2];
        public UInt16 _triggerMode;
        public UInt32 _triggerData;
        
        public MC_GetHSCmpPrm()
        {
            functionName = "MC_GetHSCmpPrm";       //函数名称
            parametersNum = 8;          //函数参数个数   
            functionDescription = "获取高速比较参数\r"+
                "connect_no:控制器的连接号\r"+
                "cmp_dim:比较维数\r"+
                    "1 = 一维比较\r"+
                    "2 = 二维比较\r"+
                "cmp_hs_io:比较通道(0~3对应高速比较口12~15)\r"+
                "cmp_mode:比较模式数组，当二维比较时数组长度为2\r"+
                    "0 = 小于比较点模式\r"+
                    "1 = 大于比较点模式\r"+
                    "2 = 等增量比较模式\r"+
                    "3 = FIFO点比较输出\r"+
                "axis:比较轴数组，当二维比较时数组长度为2\r"+
                "cmp_source:比较位置源数组，当二维比较时数组长度为2\r"+
                    "0 = 指令位置\r"+
                    "1 = 反馈位置\r"+
                "trigger_mode:返回触发模式\r"+
                    "0 = 输出低电平\r"+
                    "1 = 输出高电平\r"+
                    "2 = 输出反向\r"+
                    "3 = 输出脉冲\r"+
                    "4 = 停止轴\r"+
                "trigger_Data:返回触发参数，当trigger_mode为0~3时该值为IO索引，当trigger_mode为4时该参数为轴号";
            // Only indices 0 to 2 are read in FunctionExecution; the later entries describe the
            // values the call returns.
            paraList = new List<parameterStruct>() {
                                                new parameterStruct("connect_no" , "UInt16"   , _connectNo      , false)  
                                               ,new parameterStruct("cmp_dim"    , "UInt16"   , _cmpDim         , false)
                                               ,new parameterStruct("cmp_hs_io"  , "UInt16"   , _cmpHsIo        , false)
                                               ,new parameterStruct("cmp_mode"   , "UInt16[]" , _cmpMode        , false)
                                               ,new parameterStruct("axis"       , "UInt16[]" , _axis           , false)
                                               ,new parameterStruct("cmp_source" , "UInt16[]" , _cmpSource      , false)
                                               ,new parameterStruct("trigger_mode"  , "UInt16"   , _triggerMode   , true )
                                               ,new parameterStruct("trigger_Data"  , "UInt32"   , _triggerData   , true )
                                               };           
        }
 
        public override FunctionBase Copy()
        {
            MC_GetHSCmpPrm t = (MC_GetHSCmpPrm)this.MemberwiseClone(); //调用方法自动完成实例之间的赋值。
            // Array fields such as _cmpMode and _axis are not duplicated by MemberwiseClone, so a
            // copy and its source hand the same arrays to the controller; only paraList is given a
            // new list.
            t.paraList = new List<parameterStruct>(t.paraList);
            return t;
        }
        
        public override uint FunctionExecution()
        {
            //输入
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _cmpDim = Convert.ToUInt16(paraList[1].paraObject);
            // A value outside the UInt16 range throws OverflowException before the controller is
            // called, so no output field is touched in that case.
            _cmpHsIo = Convert.ToUInt16(paraList[2].paraObject);

            // The uint from the controller is returned as is; outputs from an earlier call stay in
            // the fields until the callee overwrites them.
            return Global.Instance.MotionFuncHandle.mc_get_HSCmp_prm(_connectNo, _cmpDim, _cmpHsIo, _cmpMode, _axis, _cmpSource, ref _triggerMode, ref _triggerData);
        }
    }
}
