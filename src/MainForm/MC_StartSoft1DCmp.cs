/*
 * Adds one compare point to a one-dimensional software compare channel. Ten inputs are read from
 * paraList by index and converted into the fields. The single position goes into a one-element
 * array. Everything is then passed to Global.Instance.MotionFuncHandle in one call, whose uint
 * result is returned.
 */
using System;
using System.Collections.Generic;
 
namespace AlviVio.MainForm
{
    /// <summary>
    /// 启动一维软件比较指令(启动一次相当于添加一个比较点)
    /// </summary>
    public class MC_StartSoft1DCmp : FunctionBase
    {
        //输入
        public UInt16 _connectNo;
        public UInt16 _cmpChan;
        public UInt16 _cmpAxis;
        public UInt16 _posSrc;
        public UInt32 _cmpCounts;
        /// <summary>
        /// One element that is overwritten in place on every execution rather than reallocated.
        /// </summary>
        public double[] _cmpPos = new double[1];
        public UInt16 _cmpMode;
        public UInt16 _triggerMode;
        public UInt32 _triggerPrm;
        public double _outTime;
        
        public MC_StartSoft1DCmp()
        {
            functionName = "MC_StartSoft1DCmp";       //函数名称
            parametersNum = 10;          //函数参数个数   
            functionDescription = "启动一维软件比较指令(启动一次相当于添加一个比较点)\r" +
                "connect_no:控制器的连接号\r" +
                "cmp_chan:软件比较通道，一维比较范围[0,3],二维比较范围[0,1]\r" +
                "cmp_axis:比较轴号\r" +
                "pos_src:比较位置源\r" +
                    "0 = 指令位置\r" +
                    "1 = 反馈位置\r" +
                "cmp_counts:保留参数\r" +
                "cmp_pos:比较点位置\r" +
                "cmp_mode:比较模式\r" +
                    "0 = 小于比较点模式\r" +
                    "1 = 大于等于比较点模式\r" +
                "trigger_mode:触发模式\r" +
                    "0 = 输出低电平\r" +
                    "1 = 输出高电平\r" +
                    "2 = 输出翻转\r" +
                    "3 = 输出脉冲\r" +
                    "4 = 停止轴\r" +
                "trigger_prm:触发参数，当trigger_mode为0~3时，该参数为IO索引，当trigger_mode为4时，该参数为轴序号\r" +
                "out_time:IO输出脉冲的时间(s)";
            paraList = new List<parameterStruct>() {
                                                new parameterStruct("connect_no"    , "UInt16"   , _connectNo      , false)  
                                               ,new parameterStruct("cmp_chan"      , "UInt16"   , _cmpChan        , false)
                                               ,new parameterStruct("cmp_axis"      , "UInt16"   , _cmpAxis        , false)
                                               ,new parameterStruct("pos_src"       , "UInt16"   , _posSrc         , false)
                                               ,new parameterStruct("cmp_counts"    , "UInt32"   , _cmpCounts      , false)
                                               ,new parameterStruct("cmp_pos"       , "Double"   , _cmpPos         , false)
                                               ,new parameterStruct("cmp_mode"      , "UInt16"   , _cmpMode        , false)
                                               ,new parameterStruct("trigger_mode"  , "UInt16"   , _triggerMode   , false)
                                               ,new parameterStruct("trigger_prm"   , "UInt32"   , _triggerPrm    , false)
                                               ,new parameterStruct("out_time"      , "Double"   , _outTime        , false)
                                               };           
        }
 
        public override FunctionBase Copy()
        {
            MC_StartSoft1DCmp t = (MC_StartSoft1DCmp)this.MemberwiseClone(); //调用方法自动完成实例之间的赋值。
            // The _cmpPos array is not duplicated by MemberwiseClone, so a clone and its source
            // share it; since execution writes element 0 in place, whichever runs last sets the
            // value both see.
            t.paraList = new List<parameterStruct>(t.paraList);
            return t;
        }
        
        public override uint FunctionExecution()
        {
            //输入
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _cmpChan = Convert.ToUInt16(paraList[1].paraObject);
            _cmpAxis = Convert.ToUInt16(paraList[2].paraObject);
            _posSrc = Convert.ToUInt16(paraList[3].paraObject);
            // The description marks cmp_counts as reserved; it is still converted and forwarded,
            // so text outside the UInt32 range throws.
            _cmpCounts = Convert.ToUInt32(paraList[4].paraObject);
            // Each call supplies exactly one point, for example "250.5" gives _cmpPos = {250.5};
            // text with a comma is not split here and is parsed as a single number.
            _cmpPos[0] = Convert.ToDouble(paraList[5].paraObject);
            _cmpMode = Convert.ToUInt16(paraList[6].paraObject);
            _triggerMode = Convert.ToUInt16(paraList[7].paraObject);
            _triggerPrm = Convert.ToUInt32(paraList[8].paraObject);
            // out_time is read for every trigger mode; the description gives its unit as seconds.
            _outTime = Convert.ToDouble(paraList[9].paraObject);
            
            // The same array instance is passed every time, and the uint result comes back
            // unchanged.
            return Global.Instance.MotionFuncHandle.mc_start_soft_1Dcmp(_connectNo, _cmpChan, _cmpAxis, _posSrc, _cmpCounts, _cmpPos, _cmpMode, _triggerMode, _triggerPrm, _outTime);
        }
    }
}
