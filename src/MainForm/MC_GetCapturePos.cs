/*
 * Wraps the controller call that reads latched positions for one capture source into an array.
 * Five inputs are converted from the list: the four that pick the source, plus read_cap_counts,
 * the number of points wanted. The library writes how many it actually read into _realCounts and
 * the positions into capPos. The library's status code is returned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace AlviVio.MainForm
{
    public class MC_GetCapturePos : FunctionBase
    {
        public ushort _connectNo;
        public ushort _capObject;
        public ushort _capAxis;
        public ushort _capChan;
        public ushort _readCapCounts;
        public ushort _realCounts;
        /// <summary>
        /// The array is fixed at 255 entries when the object is built. The cap_pos entry is built
        /// from this same array reference, and because MemberwiseClone is shallow, a Copy shares
        /// the array with its source.
        /// </summary>
        public double[] capPos = new double[255];
        public MC_GetCapturePos()
        {
            functionName = "MC_GetCapturePos";
            parametersNum = 7;
            functionDescription = "获取锁存位置\r" +
                                  "connect_no:控制器的连接号\r" +
                                  "cap_object:锁存对象\r" +
                                  "0 = 原点信号\r" +
                                  "1 = EZ信号\r" +
                                  "2 = 高速锁存口\r" +
                                  "3 = 通用输入信号\r" +
                                  "cap_axis:锁存轴号，从0开始\r" +
                                  "cap_chan:锁存通道(高速锁存口索引或者通用输入口索引)，当cap_object为home或ez时该变量无效\r" +
                                  "read_cap_counts:需要读取的位置点数量\r" +
                                  "real_counts:返回实际读取的位置点数量\r" +
                                  "cap_pos:返回获取到的位置数组";
            // Seven entries: five inputs, then real_counts and cap_pos, both flagged true as
            // outputs.
            paraList = new List<parameterStruct>()
            {
                new parameterStruct("connect_no", "UInt16", _connectNo, false),
                new parameterStruct("cap_object", "UInt16", _capObject, false),
                new parameterStruct("cap_axis", "UInt16", _capAxis, false),
                new parameterStruct("cap_chan", "UInt16", _capChan, false),
                new parameterStruct("read_cap_counts", "UInt16", _readCapCounts, false),
                new parameterStruct("real_counts", "UInt16", _realCounts, true),
                new parameterStruct("cap_pos", "Double[]", capPos, true),
            };
        }

        public override FunctionBase Copy()
        {
            MC_GetCapturePos copy = (MC_GetCapturePos)MemberwiseClone();
            copy.paraList = new List<parameterStruct>(copy.paraList);
            return copy;
        }

        public override uint FunctionExecution()
        {
            _connectNo = Convert.ToUInt16(paraList[0].paraObject);
            _capObject = Convert.ToUInt16(paraList[1].paraObject);
            _capAxis = Convert.ToUInt16(paraList[2].paraObject);
            _capChan = Convert.ToUInt16(paraList[3].paraObject);
            _readCapCounts = Convert.ToUInt16(paraList[4].paraObject);
            // capPos is passed without ref since an array is already a reference. _realCounts
            // tells how many of its entries the call reports as read, per the description possibly
            // fewer than _readCapCounts.
            return Global.Instance.MotionFuncHandle.mc_get_capture_pos(_connectNo, _capObject,
                                                                     _capAxis, _capChan, _readCapCounts,
                                                                     ref _realCounts, capPos, true);
        }
    }
}
