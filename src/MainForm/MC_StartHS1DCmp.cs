/*
 * Starts a one-dimensional high-speed compare from ten parameters. Nine scalar inputs are
 * converted from paraList by index. cmp_pos arrives as comma-separated text and is parsed into a
 * fresh double array. Every value is then forwarded in one call to
 * Global.Instance.MotionFuncHandle, whose uint result is returned.
 */
using System;
using System.Collections.Generic;
 
namespace AlviVio.MainForm
{
    /// <summary>
    /// 启动高速比较口的一维比较
    /// </summary>
    public class MC_StartHS1DCmp : FunctionBase
    {
        //输入
        public UInt16 _connectNo;
        public UInt16 _cmpHsIo;
        public UInt16 _cmpAxis;
        public UInt16 _posSrc;
        public UInt32 _cmpCounts;
        /// <summary>
        /// Replaced with a newly allocated array on each FunctionExecution, so this initial
        /// two-element array is only what a never-executed instance holds.
        /// </summary>
        public double[] _cmpPos = new double[2];
        public UInt16 _cmpMode;
        public UInt16 _triggerMode;
        public UInt32 _triggerData;
        public double _hsOutTime;
        
        public MC_StartHS1DCmp()
        {
            functionName = "MC_StartHS1DCmp";       //函数名称
            parametersNum = 10;          //函数参数个数   
            functionDescription = "启动一维高速比较\r"+
                "connect_no:控制器的连接号\r"+
                "cmp_hs_io:比较通道(0~3对应高速比较口12~15)\r"+
                "cmp_axis:比较轴\r"+
                "pos_src:比较位置源\r"+
                    "0 = 指令位置\r"+
                    "1 = 反馈位置\r"+
                "cmp_counts:比较位置点数(模式0~2下该值固定为1)\r"+
                "cmp_pos:比较位置数组(等增量比较模式下，该数组长度为2，第一点为起始位置点，第二点为增量值)\r"+
                "cmp_mode:比较模式数组，当二维比较时数组长度为2\r"+
                    "0 = 小于比较点模式\r"+
                    "1 = 大于比较点模式\r"+
                    "2 = 等增量比较模式\r"+
                    "3 = FIFO点比较输出\r"+
                "trigger_mode:触发模式\r"+
                    "0 = 输出低电平\r"+
                    "1 = 输出高电平\r"+
                    "2 = 输出反向\r"+
                    "3 = 输出脉冲\r"+
                    "4 = 停止轴\r"+
                "trigger_Data:触发参数，当trigger_mode为0~3时该值为IO索引，当trigger_mode为4时该参数为轴号\r"+
                "hs_out_time:trigger_mode为3时的输出时间";
            // Entry order matches the reads in FunctionExecution, index 0 to 9; cmp_pos is
            // declared Double[] but is parsed from its text form.
            paraList = new List<parameterStruct>() {
                                                new parameterStruct("connect_no" , "UInt16"   , _connectNo      , false)  
                                               ,new parameterStruct("cmp_hs_io"  , "UInt16"   , _cmpHsIo        , false)
                                               ,new parameterStruct("cmp_axis"   , "UInt16"   , _cmpAxis        , false)
                                               ,new parameterStruct("pos_src"    , "UInt16"   , _posSrc         , false)
                                               ,new parameterStruct("cmp_counts" , "UInt32"   , _cmpCounts      , false)
                                               ,new parameterStruct("cmp_pos"    , "Double[]" , _cmpPos         , false)
                                               ,new parameterStruct("cmp_mode"   , "UInt16"  , _cmpMode        , false)
                                               ,new parameterStruct("trigger_mode"  , "UInt16"   , _triggerMode   , false)
                                               ,new parameterStruct("trigger_Data"  , "UInt32"   , _triggerData   , false)
                                               ,new parameterStruct("hs_out_time"   , "Double"   , _hsOutTime   , false)
                                               };           
        }
 
        public override FunctionBase Copy()
        {
            MC_StartHS1DCmp t = (MC_StartHS1DCmp)this.MemberwiseClone(); //调用方法自动完成实例之间的赋值。
            // MemberwiseClone copied only the reference to paraList and to _cmpPos. The list is
            // separated here. _cmpPos stops being shared once either instance executes, because
            // execution assigns a new array.
            t.paraList = new List<parameterStruct>(t.paraList);
            return t;
        }
        
        public override uint FunctionExecution()
        {
            //输入
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _cmpHsIo = Convert.ToUInt16(paraList[1].paraObject);
            _cmpAxis = Convert.ToUInt16(paraList[2].paraObject);
            _posSrc = Convert.ToUInt16(paraList[3].paraObject);
            // cmp_counts is converted as UInt32, so values up to 4294967295 pass, while negative
            // text throws OverflowException.
            _cmpCounts = Convert.ToUInt32(paraList[4].paraObject);

            // cmp_pos is comma-separated text, so "1000,50" gives a start of 1000 and an increment
            // of 50. The array holds at least two elements. With one value, element 1 is 0.
            string[] strData = paraList[5].paraObject.ToString().Split(',');
            // Longer lists are kept whole: "0,10,20" produces a three-element array that is passed
            // on in full. A null paraObject has already failed at ToString before this line.
            _cmpPos = new double[Math.Max(2, strData.Length)];
            for (int i = 0; i < strData.Length; i++)
            {
                _cmpPos[i] = Convert.ToDouble(strData[i]);
            }

            _cmpMode = Convert.ToUInt16(paraList[6].paraObject);
            _triggerMode = Convert.ToUInt16(paraList[7].paraObject);
            _triggerData = Convert.ToUInt32(paraList[8].paraObject);
            // hs_out_time is converted for every trigger mode, although the description ties it to
            // mode 3 only.
            _hsOutTime = Convert.ToDouble(paraList[9].paraObject);
            
            // All ten values are passed positionally; the controller's uint is returned without
            // interpretation.
            return Global.Instance.MotionFuncHandle.mc_start_HS1D_cmp(_connectNo, _cmpHsIo, _cmpAxis, _posSrc, _cmpCounts, _cmpPos, _cmpMode, _triggerMode, _triggerData, _hsOutTime);
        }
    }
}
