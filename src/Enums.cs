/*
 * Defines the fixed value sets for talking to the radio: which operation runs, the ordered stages
 * of a read or write session, the send and receive phases of one exchange, the stages of an image
 * import, and the command byte for each packet. Every enum except ENUM_COMMAND takes implicit
 * values from 0 in declaration order, so inserting or reordering members renumbers every member
 * after the change.
 */
namespace DRAVERIX
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum OP_TYPE
    {
        READ,
        WRITE,
        READ_POC,
        WRITE_POC
    }

    /// <summary>
    /// 读写流程步骤
    /// </summary>
    public enum ENUM_PROGRAMSTEP
    {
        /// <summary>
        /// The stages are listed in session order. HANDSHAKE and GETBAND come first, then the READ
        /// stages or the WRITE stages, and OVER comes last.
        /// </summary>
        HANDSHAKE,
        GETBAND,
        READ_CHS,
        READ_VFO,
        READ_FUN,
        READ_FM,
        READ_DTMF,
        READ_POC,
        WRITE_CHS,
        WRITE_VFO,
        WRITE_FUN,
        WRITE_FM,
        WRITE_DTMF,
        WRITE_POC,
        OVER
    }

    /// <summary>
    /// 通讯步骤
    /// </summary>
    public enum ENUM_COM_STEP
    {
        LOADPACKAGE,
        RECEIVEDATA_1,
        RECEIVEDATA_2,
        HANDLE_DATA
    }

    /// <summary>
    /// 导入图片的通讯步骤
    /// </summary>
    public enum IMPORT_STEP
    {
        Step_IntoFlashEdit1,
        Step_IntoFlashEdit2,
        Step_HandShake,
        Step_Erase,
        Step_SetFontAddress,
        Step_SetImageAddress,
        Step_SetVoiceAddress,
        Step_Data,
        Step_Over,
        Step_Receive_1,
        Step_Receive_2
    }

    /// <summary>
    /// 通讯指令，位于数据包的第1字节。0xEE 是电台的重发回复，不作指令使用。
    /// ImportPicOperation 按所发数据包的第1字节匹配回复，故握手、设地址、擦除、写图片的值固定。
    /// </summary>
    public enum ENUM_COMMAND : byte
    {
        CMD_HANDSHAKE = 0x02,
        CMD_IMAGE_SETADDRESS = 0x03,
        CMD_IMAGE_ERASE = 0x04,
        CMD_IMAGE_INTOFLASHEDITMODE = 0x05,
        CMD_IMAGE_OVER = 0x06,
        CMD_GETBAND = 0x10,
        CMD_READ_CHS = 0x11,
        CMD_READ_VFO = 0x12,
        CMD_READ_FUN = 0x13,
        CMD_READ_FM = 0x14,
        CMD_READ_DTMF = 0x15,
        CMD_READ_POC = 0x16,
        /// <summary>
        /// Each write code is its read code plus 0x10 for the same item. For example, CMD_READ_FM
        /// is 0x14 and CMD_WRITE_FM is 0x24.
        /// </summary>
        CMD_WRITE_CHS = 0x21,
        CMD_WRITE_VFO = 0x22,
        CMD_WRITE_FUN = 0x23,
        CMD_WRITE_FM = 0x24,
        CMD_WRITE_DTMF = 0x25,
        CMD_WRITE_POC = 0x26,
        CMD_OVER = 0x30,
        CMD_IMAGE_WRITE = 0x57
    }
}
