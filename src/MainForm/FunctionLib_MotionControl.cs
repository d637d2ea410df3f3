/*
 * Wraps motion-controller driver calls reached through Global.Instance.MotionFuncHandle as
 * FunctionBase commands, one class per call. Each constructor fills paraList in the call's
 * argument order, boxing the current field values and flagging results as readOnly; parametersNum
 * equals the list length in every class here. FunctionExecution reads the input entries by
 * position with Convert, stores them in the fields, then calls the driver, which writes results
 * through ref arguments into the fields, not into paraList, and returns the driver's uint code
 * unchanged. Copy clones the object and gives the clone its own list.
 */
namespace AlviVio.MainForm {
    using System;

    /// <summary>
    /// Opens a controller connection; entries 0 to 2 are inputs, and the last two are marked
    /// readOnly and map to the ref count and the index array handed to mc_open.
    /// </summary>
    public class MC_Open : FunctionBase {
        public ushort _connectNo;
        public ushort _type;
        public string _pconnectString = "";
        public ushort _pciNum;
        /// <summary>
        /// Twelve slots are allocated up front and passed straight to the driver; the PcieIndex
        /// entry in paraList refers to this same array, so any values written into it are visible
        /// through the list as well as the field.
        /// </summary>
        public ushort[] _pcieIndex = new ushort[12];

        public MC_Open() {
            this.functionName = "MC_Open";
            this.parametersNum = 5;
            this.functionDescription = "板卡连接函数\rconnect_no:连接的ID号，连接模式为CONNECTION_ETH情况下的设置ID号；连接模式为CONNECTION_PCI情况下为空值。\rtype:连接类型，CONNECTION_ETH = 1 网络通讯;CONNECTION_PCI = 2 PCI通讯。\rpconnectstring:连接类型为ethernet通讯的IP地址字符串\rPcieNum:返回Pcie通讯控制器数\rPcieIndex:返回Pcie通讯控制器ID号。";
            // Each entry boxes the field's value at this moment, so the scalar entries start at 0
            // and the string entry starts empty; later changes to the fields do not flow back into
            // these entries.
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("type", "UInt16", this._type, false), new parameterStruct("pconnectstring", "String", this._pconnectString, false), new parameterStruct("PcieNum", "UInt16", this._pciNum, true), new parameterStruct("PcieIndex", "UInt16", this._pcieIndex, true) };
        }

        public override uint FunctionExecution() {
            // Inputs are read by index, so entries 0 to 2 must keep this order; Convert.ToUInt16
            // turns a null entry into 0 but throws for text that is not a number or for values
            // outside 0 to 65535, before the driver is reached.
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            this._type = Convert.ToUInt16(this.paraList[1].paraObject);
            this._pconnectString = Convert.ToString(this.paraList[2].paraObject);
            // _pciNum is passed by ref so the returned count lands in the field; entries 3 and 4
            // are never read here.
            return Global.Instance.MotionFuncHandle.mc_open(this._connectNo, this._type, this._pconnectString, ref this._pciNum, this._pcieIndex);
        }
        public override FunctionBase Copy() {
            // MemberwiseClone copies fields shallowly, so the clone and the original share one
            // _pcieIndex array; only the list gets replaced below.
            MC_Open open = (MC_Open)base.MemberwiseClone();
            // The new list holds copies of the structs, so assigning a new paraObject to an entry
            // in one object's list leaves the other object's list unchanged.
            open.paraList = new System.Collections.Generic.List<parameterStruct>(open.paraList);
            return open;
        }
    }
    /// <summary>
    /// Opens a connection through the port numbered by com_id; both entries are inputs and the only
    /// result is the driver's status.
    /// </summary>
    public class MC_OpenCom : FunctionBase {
        public ushort _connectNo;
        public ushort _com_id;

        public MC_OpenCom() {
            this.functionName = "MC_OpenCom";
            this.parametersNum = 2;
            this.functionDescription = "通过串口连接控制器函数\rconnect_no:连接的ID号\rcom_id:串口端口号。";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("com_id", "UInt16", this._com_id, false) };
        }

        public override FunctionBase Copy() {
            MC_OpenCom com = (MC_OpenCom)base.MemberwiseClone();
            com.paraList = new System.Collections.Generic.List<parameterStruct>(com.paraList);
            return com;
        }

        /// <summary>
        /// Both values are limited only by the UInt16 range of Convert; an entry holding 70000
        /// throws OverflowException and mc_open_com is never called.
        /// </summary>
        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            this._com_id = Convert.ToUInt16(this.paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_open_com(this._connectNo, this._com_id);
        }
    }
    /// <summary>
    /// Opens a connection to the address held in entry 1; both entries are inputs.
    /// </summary>
    public class MC_OpenEthernet : FunctionBase {
        public ushort _connectNo;
        public string _ip_addr = "";

        public MC_OpenEthernet() {
            this.functionName = "MC_OpenEthernet";
            this.parametersNum = 2;
            this.functionDescription = "通过网口连接控制器函数\rconnect_no:连接的ID号\rip_addr:连接控制器的IP地址。";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("ip_addr", "String", this._ip_addr, false) };
        }

        public override FunctionBase Copy() {
            MC_OpenEthernet ethernet = (MC_OpenEthernet)base.MemberwiseClone();
            ethernet.paraList = new System.Collections.Generic.List<parameterStruct>(ethernet.paraList);
            return ethernet;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            // Convert.ToString turns a null entry into an empty string, so the driver receives an
            // empty address rather than null.
            this._ip_addr = Convert.ToString(this.paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_open_ethernet(this._connectNo, this._ip_addr);
        }
    }
    /// <summary>
    /// Searches for a controller address over the network; unlike the other classes, _ip_addr is
    /// both an input and a field the call's result is written back into.
    /// </summary>
    public class MC_FindEthernetIP : FunctionBase {
        public ushort _connectNo;
        public string _ip_addr = "";
        public uint _addr_len;
        public uint _timeout;

        public MC_FindEthernetIP() {
            this.functionName = "MC_FindEthernetIP";
            this.parametersNum = 4;
            this.functionDescription = "通过网口连接搜索IP地址\rconnect_no:连接的ID号\rip_addr:控制器正确IP地址\raddr_len:搜索的IP地址长度\rtimeout:搜索的超时时间。";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("ip_addr", "String", this._ip_addr, false), new parameterStruct("addr_len", "UInt32", this._addr_len, false), new parameterStruct("timeout", "UInt32", this._timeout, false) };
        }

        public override FunctionBase Copy() {
            MC_FindEthernetIP aip = (MC_FindEthernetIP)base.MemberwiseClone();
            aip.paraList = new System.Collections.Generic.List<parameterStruct>(aip.paraList);
            return aip;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            this._ip_addr = Convert.ToString(this.paraList[1].paraObject);
            this._addr_len = Convert.ToUInt32(this.paraList[2].paraObject);
            this._timeout = Convert.ToUInt32(this.paraList[3].paraObject);
            // addr_len comes from its own entry and is never derived from ip_addr. With a
            // 12-character string, addr_len is still whatever number was entered. The address
            // the driver writes into the buffer is kept in _ip_addr.
            System.Text.StringBuilder ipAddr = new System.Text.StringBuilder(this._ip_addr, (int)this._addr_len);
            uint result = Global.Instance.MotionFuncHandle.mc_find_ethernet_IP(this._connectNo, ipAddr, this._addr_len, this._timeout);
            // The builder's text replaces _ip_addr whatever code the driver returned, while entry
            // 1 of paraList still holds the text that was entered.
            this._ip_addr = ipAddr.ToString();
            return result;
        }
    }
    /// <summary>
    /// Closes the connection numbered by connect_no; the single entry is the only input.
    /// </summary>
    public class MC_Close : FunctionBase {
        public ushort _connectNo;

        public MC_Close() {
            this.functionName = "MC_Close";
            this.parametersNum = 1;
            this.functionDescription = "关闭控制器\rconnect_no:控制器的连接号";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false) };
        }

        public override FunctionBase Copy() {
            MC_Close close = (MC_Close)base.MemberwiseClone();
            close.paraList = new System.Collections.Generic.List<parameterStruct>(close.paraList);
            return close;
        }

        public override uint FunctionExecution() {
            // A null entry converts to 0 and so addresses connection 0, whereas an empty string
            // throws FormatException.
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            return Global.Instance.MotionFuncHandle.mc_close(this._connectNo);
        }
    }

    /// <summary>
    /// Calls mc_cold_reset with one UInt16 input and returns its status; the shape is the same as
    /// MC_Close.
    /// </summary>
    public class MC_ColdReset : FunctionBase {
        public ushort _connectNo;

        public MC_ColdReset() {
            this.functionName = "MC_ColdReset";
            this.parametersNum = 1;
            this.functionDescription = "硬件复位，控制器所有信息复位\rconnect_no:控制器的连接号";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false) };
        }

        public override FunctionBase Copy() {
            MC_ColdReset reset = (MC_ColdReset)base.MemberwiseClone();
            reset.paraList = new System.Collections.Generic.List<parameterStruct>(reset.paraList);
            return reset;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            return Global.Instance.MotionFuncHandle.mc_cold_reset(this._connectNo);
        }
    }
    /// <summary>
    /// Same one-input shape as MC_ColdReset; the two differ only in the driver routine reached,
    /// mc_warm_reset here.
    /// </summary>
    public class MC_WarmReset : FunctionBase {
        public ushort _connectNo;

        public MC_WarmReset() {
            this.functionName = "MC_WarmReset";
            this.parametersNum = 1;
            this.functionDescription = "热复位，坐标系等信息复位\rconnect_no:控制器的连接号";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false) };
        }

        public override FunctionBase Copy() {
            MC_WarmReset reset = (MC_WarmReset)base.MemberwiseClone();
            reset.paraList = new System.Collections.Generic.List<parameterStruct>(reset.paraList);
            return reset;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            return Global.Instance.MotionFuncHandle.mc_warm_reset(this._connectNo);
        }
    }

    /// <summary>
    /// Reads a connection state code; the meanings of the codes are listed only in
    /// functionDescription.
    /// </summary>
    public class MC_GetConnectState : FunctionBase {
        public ushort _connectNo;
        public ushort _connect_state;

        public MC_GetConnectState() {
            this.functionName = "MC_GetConnectState";
            this.parametersNum = 2;
            this.functionDescription = "获取控制器的连接状态\rconnect_no:控制器的连接号\rconnect_state:返回获取的控制器状态；IDLE = 0，RUNING = 1，STOP = 2，PAUSE = 3，ERROR = 99，CANNOT_CONNECT = 100.";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("connect_state", "UInt16", this._connect_state, true) };
        }

        public override FunctionBase Copy() {
            MC_GetConnectState state = (MC_GetConnectState)base.MemberwiseClone();
            state.paraList = new System.Collections.Generic.List<parameterStruct>(state.paraList);
            return state;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            // The state arrives by ref in _connect_state, while the readOnly entry 1 keeps the 0
            // it was built with, so the fresh value is in the field, not in the list.
            return Global.Instance.MotionFuncHandle.mc_get_connect_state(this._connectNo, ref this._connect_state);
        }
    }
    /// <summary>
    /// Sets the connection timeout in milliseconds; the range stated in functionDescription is not
    /// checked here, so any UInt32 value reaches mc_set_connect_timeout.
    /// </summary>
    public class MC_SetConnectTimeout : FunctionBase {
        public ushort _connectNo;
        public uint _timeout;

        public MC_SetConnectTimeout() {
            this.functionName = "MC_SetConnectTimeout";
            this.parametersNum = 2;
            this.functionDescription = "设置控制器网口连接下的socket超时时间,默认值为3000ms，最大值10000ms，最小值为1000ms\rconnect_no:控制器的连接号\rtimeout:设置超时时间，单位为(ms)";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("timeout", "UInt32", this._timeout, false) };
        }

        public override FunctionBase Copy() {
            MC_SetConnectTimeout timeout = (MC_SetConnectTimeout)base.MemberwiseClone();
            timeout.paraList = new System.Collections.Generic.List<parameterStruct>(timeout.paraList);
            return timeout;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            this._timeout = Convert.ToUInt32(this.paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_set_connect_timeout(this._connectNo, this._timeout);
        }
    }
    /// <summary>
    /// Writes the command timeout that MC_GetCmdTimeout reads back; the value is passed to the
    /// driver without range checks.
    /// </summary>
    public class MC_SetCmdTimeout : FunctionBase {
        public ushort _connectNo;
        public uint _timeout;

        public MC_SetCmdTimeout() {
            this.functionName = "MC_SetCmdTimeout";
            this.parametersNum = 2;
            this.functionDescription = "设置指令的最大延时时间，默认值为3000ms，最大值10000ms，最小值为0\rconnect_no:控制器的连接号\rtimeout:设置超时时间，单位为(ms)";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("timeout", "UInt32", this._timeout, false) };
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            this._timeout = Convert.ToUInt32(this.paraList[1].paraObject);
            return Global.Instance.MotionFuncHandle.mc_set_cmd_timeout(this._connectNo, this._timeout);
        }

        public override FunctionBase Copy() {
            MC_SetCmdTimeout timeout = (MC_SetCmdTimeout)base.MemberwiseClone();
            timeout.paraList = new System.Collections.Generic.List<parameterStruct>(timeout.paraList);
            return timeout;
        }
    }
    /// <summary>
    /// Counterpart of MC_SetCmdTimeout: entry 0 is the only input and entry 1 is readOnly.
    /// </summary>
    public class MC_GetCmdTimeout : FunctionBase {
        public ushort _connectNo;
        public uint _timeout;

        public MC_GetCmdTimeout() {
            this.functionName = "MC_GetCmdTimeout";
            this.parametersNum = 2;
            this.functionDescription = "获取指令的最大延时时间\rconnect_no:控制器的连接号\rtimeout:返回获取到的超时时间，单位为(ms)";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("timeout", "UInt32", this._timeout, true) };
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            // The timeout comes back by ref into _timeout; entry 1 is neither read nor updated.
            return Global.Instance.MotionFuncHandle.mc_get_cmd_timeout(this._connectNo, ref this._timeout);
        }

        public override FunctionBase Copy() {
            MC_GetCmdTimeout timeout = (MC_GetCmdTimeout)base.MemberwiseClone();
            timeout.paraList = new System.Collections.Generic.List<parameterStruct>(timeout.paraList);
            return timeout;
        }
    }
    /// <summary>
    /// Reads the state codes for the line boxes on one connection into an array.
    /// </summary>
    public class MC_GetConnectLineBoxState : FunctionBase {
        public ushort _connectNo;
        /// <summary>
        /// Eight slots are allocated and the conState entry refers to this same array, so values
        /// placed in it can be read through paraList as well as the field.
        /// </summary>
        public ushort[] _conState = new ushort[8];

        public MC_GetConnectLineBoxState() {
            this.functionName = "MC_GetConnectLineBoxState";
            this.parametersNum = 2;
            this.functionDescription = "获取板卡和接线盒的连接状态\rconnect_no:控制器的连接号\rconState:返回获取到的接线盒状态； 0 = 接线盒没有连接，1 = 接线盒上电，2 = 接线盒连接初始化阶段，3 = 接线盒连接正常运行阶段，4 = 接线盒连接运行错误阶段.";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("conState", "UInt16[]", this._conState, true) };
        }

        public override FunctionBase Copy() {
            MC_GetConnectLineBoxState state = (MC_GetConnectLineBoxState)base.MemberwiseClone();
            state.paraList = new System.Collections.Generic.List<parameterStruct>(state.paraList);
            return state;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            // The third argument is the literal true rather than a list entry, so it cannot be
            // changed from the parameter list.
            return Global.Instance.MotionFuncHandle.mc_get_connect_line_box_state(this._connectNo, this._conState, true);
        }
    }
    /// <summary>
    /// Queries five counts in one call; the paraList order of entries 1 to 5 mirrors the order of
    /// the ref arguments.
    /// </summary>
    public class MC_GetTotalAxesAndIONum : FunctionBase {
        public ushort _connectNo;
        public ushort _total_axes;
        public ushort _liner_num;
        public ushort _total_in_num;
        public ushort _total_out_num;
        public ushort _total_pwm_num;

        public MC_GetTotalAxesAndIONum() {
            this.functionName = "MC_GetTotalAxesAndIONum";
            this.parametersNum = 6;
            this.functionDescription = "获取控制器的轴数、IO口数量等相关信息\rconnect_no:控制器的连接号\rtotal_axes:返回获取到的控制器轴数\rliner_num:返回获取到的控制器插补系个数\rtotal_in_num:返回获取到的控制器输入口数量\rtotal_out_num:返回获取到的控制器输出口数量\rtotal_pwm_num:返回获取到的控制器PWM通道数量。";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("total_axes", "UInt16", this._total_axes, true), new parameterStruct("liner_num", "UInt16", this._liner_num, true), new parameterStruct("total_in_num", "UInt16", this._total_in_num, true), new parameterStruct("total_out_num", "UInt16", this._total_out_num, true), new parameterStruct("total_pwm_num", "UInt16", this._total_pwm_num, true) };
        }

        public override FunctionBase Copy() {
            MC_GetTotalAxesAndIONum num = (MC_GetTotalAxesAndIONum)base.MemberwiseClone();
            num.paraList = new System.Collections.Generic.List<parameterStruct>(num.paraList);
            return num;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            // Each count lands in its own field by ref; entries 1 to 5 keep their initial zeros.
            return Global.Instance.MotionFuncHandle.mc_get_total_axes_and_IO_num(this._connectNo, ref this._total_axes, ref this._liner_num, ref this._total_in_num, ref this._total_out_num, ref this._total_pwm_num);
        }
    }
    /// <summary>
    /// Queries the two channel counts for one connection; only connect_no is an input.
    /// </summary>
    public class MC_GetTotalAdAndDaNum : FunctionBase {
        public ushort _connectNo;
        public ushort _total_ad_num;
        public ushort _total_da_num;

        public MC_GetTotalAdAndDaNum() {
            this.functionName = "MC_GetTotalAdAndDaNum";
            this.parametersNum = 3;
            this.functionDescription = "获取控制器的模拟量信息\rconnect_no:控制器的连接号\rtotal_ad_num:返回获取到的控制器数字量通道数量\rtotal_da_num:返回获取到的控制器模拟量通道数量。";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("total_ad_num", "UInt16", this._total_ad_num, true), new parameterStruct("total_da_num", "UInt16", this._total_da_num, true) };
        }

        public override FunctionBase Copy() {
            MC_GetTotalAdAndDaNum num = (MC_GetTotalAdAndDaNum)base.MemberwiseClone();
            num.paraList = new System.Collections.Generic.List<parameterStruct>(num.paraList);
            return num;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            // Both counts come back by ref into the fields, not into the readOnly entries.
            return Global.Instance.MotionFuncHandle.mc_get_total_ad_and_da_num(this._connectNo, ref this._total_ad_num, ref this._total_da_num);
        }
    }
    /// <summary>
    /// Reads product and version data; two results are byte buffers and two are numbers.
    /// </summary>
    public class MC_GetControllerVersion : FunctionBase {
        public ushort _connectNo;
        /// <summary>
        /// Both buffers are 128 bytes and are passed by ref, so the call may swap in different
        /// arrays, while the paraList entries keep pointing at the arrays created here.
        /// </summary>
        public byte[] _product_type = new byte[128];
        public byte[] _soft_version = new byte[128];
        public uint _firmware_version;
        public uint _dll_version;

        public MC_GetControllerVersion() {
            this.functionName = "MC_GetControllerVersion";
            this.parametersNum = 5;
            this.functionDescription = "获取控制器的系统版本信息\rconnect_no:控制器的连接号\rproduct_type:返回获取到的控制器产品类型\rsoft_version:返回获取到的控制器软件版本\rfirmware_version:返回获取到的控制器硬件版本\rdll_version:返回当前调用的动态库版本.";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("product_type", "Byte[]", this._product_type, true), new parameterStruct("soft_version", "Byte[]", this._soft_version, true), new parameterStruct("firmware_version", "UInt32", this._firmware_version, true), new parameterStruct("dll_version", "UInt32", this._dll_version, true) };
        }

        public override FunctionBase Copy() {
            // The clone shares both byte arrays with the original, so a call that fills them in
            // place changes the bytes seen by both objects.
            MC_GetControllerVersion version = (MC_GetControllerVersion)base.MemberwiseClone();
            version.paraList = new System.Collections.Generic.List<parameterStruct>(version.paraList);
            return version;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            return Global.Instance.MotionFuncHandle.mc_get_controller_version(this._connectNo, ref this._product_type, ref this._soft_version, ref this._firmware_version, ref this._dll_version);
        }
    }
    /// <summary>
    /// Reads the product identifier for one connection as a UInt32.
    /// </summary>
    public class MC_GetProductID : FunctionBase {
        public ushort _connectNo;
        public uint _product_id;

        public MC_GetProductID() {
            this.functionName = "MC_GetProductID";
            this.parametersNum = 2;
            this.functionDescription = "获取控制器的产品型号\rconnect_no:控制器的连接号\rproduct_id:返回获取到的控制器产品型号";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("product_id", "UInt32", this._product_id, true) };
        }

        public override FunctionBase Copy() {
            MC_GetProductID mcid = (MC_GetProductID)base.MemberwiseClone();
            mcid.paraList = new System.Collections.Generic.List<parameterStruct>(mcid.paraList);
            return mcid;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            // The identifier arrives by ref in _product_id; entry 1 stays at 0.
            return Global.Instance.MotionFuncHandle.mc_get_product_ID(this._connectNo, ref this._product_id);
        }
    }

    /// <summary>
    /// Queries six channel counts in one call; entry order matches the ref argument order of
    /// mc_get_cap_com_num.
    /// </summary>
    public class MC_GetCapComNum : FunctionBase {
        public ushort _connectNo;
        public ushort _total_hs_cap_num;
        public ushort _total_hs_com_num;
        public ushort _total_soft_cap_num;
        public ushort _total_soft_com_num;
        public ushort _total_2d_hs_com_num;
        public ushort _total_2d_soft_com_num;

        public MC_GetCapComNum() {
            this.functionName = "MC_GetCapComNum";
            this.parametersNum = 7;
            this.functionDescription = "获取控制器的捕获通道数量\rconnect_no:控制器的连接号\rtotal_hs_cap_num:返回获取到的高速锁存通道数量\rtotal_hs_com_num:返回获取到的高速比较通道数量\rtotal_soft_cap_num:返回获取到的软件锁存通道数量\rtotal_soft_com_num:返回获取到的软件比较通道数量\rtotal_2d_hs_com_num:返回获取到的二维高速比较通道数量\rtotal_2d_soft_com_num:返回获取到的二维软件比较通道数量.";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("total_hs_cap_num", "UInt16", this._total_hs_cap_num, true), new parameterStruct("total_hs_com_num", "UInt16", this._total_hs_com_num, true), new parameterStruct("total_soft_cap_num", "UInt16", this._total_soft_cap_num, true), new parameterStruct("total_soft_com_num", "UInt16", this._total_soft_com_num, true), new parameterStruct("total_2d_hs_com_num", "UInt16", this._total_2d_hs_com_num, true), new parameterStruct("total_2d_soft_com_num", "UInt16", this._total_2d_soft_com_num, true) };
        }

        public override FunctionBase Copy() {
            MC_GetCapComNum num = (MC_GetCapComNum)base.MemberwiseClone();
            num.paraList = new System.Collections.Generic.List<parameterStruct>(num.paraList);
            return num;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            // Only entry 0 is read; all six counts come back by ref into the fields.
            return Global.Instance.MotionFuncHandle.mc_get_cap_com_num(this._connectNo, ref this._total_hs_cap_num, ref this._total_hs_com_num, ref this._total_soft_cap_num, ref this._total_soft_com_num, ref this._total_2d_hs_com_num, ref this._total_2d_soft_com_num);
        }
    }
    /// <summary>
    /// Queries the hand wheel and encoder channel counts; only connect_no is an input.
    /// </summary>
    public class MC_GetHandWheelEncNum : FunctionBase {
        public ushort _connectNo;
        public ushort _total_handlewheel_num;
        public ushort _total_enc_num;

        public MC_GetHandWheelEncNum() {
            this.functionName = "MC_GetHandWheelEncNum";
            this.parametersNum = 3;
            this.functionDescription = "获取控制器的手轮和辅助编码器通道数量\rconnect_no:控制器的连接号\rtotal_handlewheel_num:返回控制器的手轮通道数量\rtotal_enc_num:返回控制器的辅助编码器通道数量。";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("total_handlewheel_num", "UInt16", this._total_handlewheel_num, true), new parameterStruct("total_enc_num", "UInt16", this._total_enc_num, true) };
        }

        public override FunctionBase Copy() {
            MC_GetHandWheelEncNum num = (MC_GetHandWheelEncNum)base.MemberwiseClone();
            num.paraList = new System.Collections.Generic.List<parameterStruct>(num.paraList);
            return num;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            // Both counts arrive by ref in the fields; the readOnly entries are left unchanged.
            return Global.Instance.MotionFuncHandle.mc_get_hand_wheel_enc_num(this._connectNo, ref this._total_handlewheel_num, ref this._total_enc_num);
        }
    }

    /// <summary>
    /// Sets a per-axis minimum time in seconds; axis is counted from 0 as entry 1.
    /// </summary>
    public class MC_SetAxisMinEvenTime : FunctionBase {
        public ushort _connectNo;
        public ushort _axis;
        public double _minEvenTime;

        public MC_SetAxisMinEvenTime() {
            this.functionName = "MC_SetAxisMinEvenTime";
            this.parametersNum = 3;
            this.functionDescription = "速度规划的最小匀速时间设定\rconnect_no:控制器的连接号\raxis:轴号,从0开始\rminEvenTime:最小匀速时间(s)。";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("axis", "UInt16", this._axis, false), new parameterStruct("minEvenTime", "Double", this._minEvenTime, false) };
        }

        public override FunctionBase Copy() {
            MC_SetAxisMinEvenTime time = (MC_SetAxisMinEvenTime)base.MemberwiseClone();
            time.paraList = new System.Collections.Generic.List<parameterStruct>(time.paraList);
            return time;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            this._axis = Convert.ToUInt16(this.paraList[1].paraObject);
            this._minEvenTime = Convert.ToDouble(this.paraList[2].paraObject);
            return Global.Instance.MotionFuncHandle.mc_set_axis_min_even_time(this._connectNo, this._axis, this._minEvenTime);
        }
    }
    /// <summary>
    /// Reads back the value set by MC_SetAxisMinEvenTime; entries 0 and 1 are inputs and entry 2 is
    /// readOnly.
    /// </summary>
    public class MC_GetAxisMinEvenTime : FunctionBase {
        public ushort _connectNo;
        public ushort _axis;
        public double _minEvenTime;

        public MC_GetAxisMinEvenTime() {
            this.functionName = "MC_GetAxisMinEvenTime";
            this.parametersNum = 3;
            this.functionDescription = "速度规划的最小匀速时间设定\rconnect_no:控制器的连接号\raxis:轴号,从0开始\rminEvenTime:返回获取到的最小匀速时间(s)。";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("axis", "UInt16", this._axis, false), new parameterStruct("minEvenTime", "Double", this._minEvenTime, true) };
        }

        public override FunctionBase Copy() {
            MC_GetAxisMinEvenTime time = (MC_GetAxisMinEvenTime)base.MemberwiseClone();
            time.paraList = new System.Collections.Generic.List<parameterStruct>(time.paraList);
            return time;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            this._axis = Convert.ToUInt16(this.paraList[1].paraObject);
            // The time comes back by ref into _minEvenTime, not into entry 2.
            return Global.Instance.MotionFuncHandle.mc_get_axis_min_even_time(this._connectNo, this._axis, ref this._minEvenTime);
        }
    }
    /// <summary>
    /// Sets the velocity plan for one axis; all five entries are inputs and are converted in list
    /// order.
    /// </summary>
    public class MC_SetAxisVelPlanMode : FunctionBase {
        public ushort _connectNo;
        public ushort _axis;
        public ushort _vel_mode;
        public double _sRatio;
        public double _maxAcc;

        public MC_SetAxisVelPlanMode() {
            this.functionName = "MC_SetAxisVelPlanMode";
            this.parametersNum = 5;
            this.functionDescription = "速度规划模式的参数设定\rconnect_no:控制器的连接号\raxis:轴号,从0开始\rvel_mode:0表示T型，1表示S型或（sin）型\rsRatio:S型的匀加速时间比值。取值范围[0~1];0表示T型速度规划；1表示没有匀加速阶段\rmaxAcc:最大加速度限制。";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("axis", "UInt16", this._axis, false), new parameterStruct("vel_mode", "UInt16", this._vel_mode, false), new parameterStruct("sRatio", "Double", this._sRatio, false), new parameterStruct("maxAcc", "Double", this._maxAcc, false) };
        }

        public override FunctionBase Copy() {
            MC_SetAxisVelPlanMode mode = (MC_SetAxisVelPlanMode)base.MemberwiseClone();
            mode.paraList = new System.Collections.Generic.List<parameterStruct>(mode.paraList);
            return mode;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            this._axis = Convert.ToUInt16(this.paraList[1].paraObject);
            this._vel_mode = Convert.ToUInt16(this.paraList[2].paraObject);
            this._sRatio = Convert.ToDouble(this.paraList[3].paraObject);
            // None of vel_mode, sRatio or maxAcc is range-checked here, so for example an sRatio
            // of 1.5 reaches mc_set_axis_vel_plan_mode as entered.
            this._maxAcc = Convert.ToDouble(this.paraList[4].paraObject);
            return Global.Instance.MotionFuncHandle.mc_set_axis_vel_plan_mode(this._connectNo, this._axis, this._vel_mode, this._sRatio, this._maxAcc);
        }
    }
    /// <summary>
    /// Reads back what MC_SetAxisVelPlanMode sets; entries 0 and 1 are inputs and entries 2 to 4
    /// are readOnly.
    /// </summary>
    public class MC_GetAxisVelPlanMode : FunctionBase {
        public ushort _connectNo;
        public ushort _axis;
        public ushort _vel_mode;
        public double _sRatio;
        public double _maxAcc;

        public MC_GetAxisVelPlanMode() {
            this.functionName = "MC_GetAxisVelPlanMode";
            this.parametersNum = 5;
            this.functionDescription = "速度规划模式的参数获取\rconnect_no:控制器的连接号\raxis:轴号,从0开始\rvel_mode:返回获取的速度模式，0表示T型，1表示S型或（sin）型\rsRatio:返回获取的S型的匀加速时间比值。取值范围[0~1];0表示T型速度规划；1表示没有匀加速阶段\rmaxAcc:返回获取的最大加速度限制。";
            this.paraList = new System.Collections.Generic.List<parameterStruct> { new parameterStruct("connect_no", "UInt16", this._connectNo, false), new parameterStruct("axis", "UInt16", this._axis, false), new parameterStruct("vel_mode", "UInt16", this._vel_mode, true), new parameterStruct("sRatio", "Double", this._sRatio, true), new parameterStruct("maxAcc", "Double", this._maxAcc, true) };
        }

        public override FunctionBase Copy() {
            MC_GetAxisVelPlanMode mode = (MC_GetAxisVelPlanMode)base.MemberwiseClone();
            mode.paraList = new System.Collections.Generic.List<parameterStruct>(mode.paraList);
            return mode;
        }

        public override uint FunctionExecution() {
            this._connectNo = Convert.ToUInt16(this.paraList[0].paraObject);
            this._axis = Convert.ToUInt16(this.paraList[1].paraObject);
            // The three results are written by ref into _vel_mode, _sRatio and _maxAcc, in that
            // argument order.
            return Global.Instance.MotionFuncHandle.mc_get_axis_vel_plan_mode(this._connectNo, this._axis, ref this._vel_mode, ref this._sRatio, ref this._maxAcc);
        }
    }


}
