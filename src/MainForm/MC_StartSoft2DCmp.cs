/*
 * Adds one two-axis compare point to a software compare channel. Scalar inputs are converted from
 * paraList by index. The axis, source, position and mode lists are parsed from comma-separated
 * text into four fixed two-element arrays, which are overwritten in place. All ten values go to
 * Global.Instance.MotionFuncHandle in one call, and its uint result is returned.
 */
using System;
using System.Collections.Generic;
 
namespace AlviVio.MainForm
{
    /// <summary>
    /// 启动二维软件比较指令(启动一次相当于添加一个比较点)
    /// </summary>
    public class MC_StartSoft2DCmp : FunctionBase
    {
        //输入
        public UInt16 _connectNo;
        public UInt16 _cmpChan;
        /// <summary>
        /// Each of these arrays has exactly two slots, one per axis. They are reused across calls
        /// and, after Copy, shared with the source instance.
        /// </summary>
        public UInt16[] _cmpAxis = new UInt16[2];
        public UInt16[] _posSrc = new UInt16[2];
        public UInt32 _cmpCounts;
        public double[] _cmpPos = new double[2];
        public UInt16[] _cmpMode = new UInt16[2];
        public UInt16 _triggerMode;
        public UInt32 _triggerPrm;
        public double _outTime;
 
        public MC_StartSoft2DCmp()
        {
            functionName = "MC_StartSoft2DCmp";       //函数名称
            parametersNum = 10;          //函数参数个数   
            functionDescription = "启动二维软件比较指令(启动一次相当于添加一个比较点)\r" +
                "connect_no:控制器的连接号\r" +
                "cmp_chan:软件比较通道，一维比较范围[0,3],二维比较范围[0,1]\r" +
                "cmp_axis:比较轴号数组\r" +
                "pos_src:比较位置源数组\r" +
                    "0 = 指令位置\r" +
                    "1 = 反馈位置\r" +
                "cmp_counts:保留参数\r" +
                "cmp_pos:比较点位置数组\r" +
                "cmp_mode:比较模式数组\r" +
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
            // Four entries are declared as arrays, but FunctionExecution reads their text form and
            // splits it on commas.
            paraList = new List<parameterStruct>() {
                                                new parameterStruct("connect_no"    , "UInt16"   , _connectNo      , false)  
                                               ,new parameterStruct("cmp_chan"      , "UInt16"   , _cmpChan        , false)
                                               ,new parameterStruct("cmp_axis"      , "UInt16[]" , _cmpAxis        , false)
                                               ,new parameterStruct("pos_src"       , "UInt16[]" , _posSrc         , false)
                                               ,new parameterStruct("cmp_counts"    , "UInt32"   , _cmpCounts      , false)
                                               ,new parameterStruct("cmp_pos"       , "Double[]" , _cmpPos         , false)
                                               ,new parameterStruct("cmp_mode"      , "UInt16[]" , _cmpMode        , false)
                                               ,new parameterStruct("trigger_mode"  , "UInt16"   , _triggerMode   , false)
                                               ,new parameterStruct("trigger_prm"   , "UInt32"   , _triggerPrm    , false)
                                               ,new parameterStruct("out_time"      , "Double"   , _outTime        , false)
                                               };           
        }
 
        public override FunctionBase Copy()
        {
            MC_StartSoft2DCmp t = (MC_StartSoft2DCmp)this.MemberwiseClone(); //调用方法自动完成实例之间的赋值。
            // Only paraList is separated; the four array fields stay shared, so executing one
            // instance changes the arrays the other will pass.
            t.paraList = new List<parameterStruct>(t.paraList);
            return t;
        }
        
        public override uint FunctionExecution()
        {
            //输入
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _cmpChan = Convert.ToUInt16(paraList[1].paraObject);
            
            // "0,1" sets axis 0 in slot 0 and axis 1 in slot 1. A null paraObject throws
            // NullReferenceException at ToString.
            string[] strData = paraList[2].paraObject.ToString().Split(',');
            for (int i = 0; i < strData.Length; i++)
            {
                // A third value throws IndexOutOfRangeException. A single value fills only slot 0,
                // and slot 1 keeps whatever an earlier call or the initial 0 left there.
                _cmpAxis[i] = Convert.ToUInt16(strData[i]);
            }

             // The same split rules apply to the position sources; a failure here leaves _cmpAxis
             // already updated from the previous step.
             strData = paraList[3].paraObject.ToString().Split(',');
            for (int i = 0; i < strData.Length; i++)
            {
                _posSrc[i] = Convert.ToUInt16(strData[i]);
            }
            
            _cmpCounts = Convert.ToUInt32(paraList[4].paraObject);
            
            // Positions such as "100.5,200" parse with the current culture into slots 0 and 1; an
            // empty piece throws FormatException.
            strData = paraList[5].paraObject.ToString().Split(',');
            for (int i = 0; i < strData.Length; i++)
            {
                _cmpPos[i] = Convert.ToDouble(strData[i]);
            }

            strData = paraList[6].paraObject.ToString().Split(',');
            for (int i = 0; i < strData.Length; i++)
            {
                // Mode values outside 0 to 65535 throw OverflowException, as for the other UInt16
                // lists.
                _cmpMode[i] = Convert.ToUInt16(strData[i]);
            }

            _triggerMode = Convert.ToUInt16(paraList[7].paraObject);
            _triggerPrm = Convert.ToUInt32(paraList[8].paraObject);
            // These three scalars are read after all four lists have parsed, so any earlier
            // exception leaves them unchanged.
            _outTime = Convert.ToDouble(paraList[9].paraObject);
            
            // The reused arrays are passed by reference together with the scalars; the uint result
            // is returned directly.
            return Global.Instance.MotionFuncHandle.mc_start_soft_2Dcmp(_connectNo, _cmpChan, _cmpAxis, _posSrc, _cmpCounts, _cmpPos, _cmpMode, _triggerMode, _triggerPrm, _outTime);
        }
    }
}
