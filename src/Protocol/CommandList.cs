/*
 * Defines the numeric command codes exchanged with the ECU, grouped into nested enums by role,
 * plus marker strings for bulk transfers. CalnotixCommProtocol casts these members to int to key
 * its request-to-reply dictionary and to tag queued requests. Each group mostly occupies its own
 * hexadecimal range, and request and reply codes are linked only by these numbers.
 */
namespace Tortabex.Protocol
{
    /// <summary>
    /// The nested enums are reached as CommandList.ReadCommand and so on without an instance; only
    /// the bulk marker fields need one.
    /// </summary>
    public class CommandList
    {
        public enum ReadCommand
        {
            /// <summary>
            /// Table read requests sit in 0x16xx, and their replies in ReplyCommand are the same
            /// code plus 0x8000.
            /// </summary>
            READ_FUEL_BASE = 0x1601,
            READ_FUEL_COR1 = 0x1602,
            /// <summary>
            /// COR2 breaks the sequential low bytes with 0xA2, and its write and reply codes keep
            /// that low byte (0x26A2, 0x96A2).
            /// </summary>
            READ_FUEL_COR2 = 0x16A2,
            READ_FUEL_INJT = 0x1603,
            READ_IGN_ANGLE = 0x1605,

            READ_HISTORY = 0x1610,
            READ_PATTERN = 0x1614,

            READ_USER_DEF = 0x1606,

            PC_READ_USER_DEF = 0x1607,
            PC_READ_SENSOR = 0x1609,

            READ_ECU_MODEL = 0x1616,
            PC_READ_USER_DEF_2 = 0x1617,
            PC_READ_USER_DEF_3 = 0x1618,

            ENTER_LIVE = 0x160A,
            EXIT_LIVE = 0x160B,

            ENTER_AUTO_TUNE = 0x160C,
            EXIT_AUTO_TUNE = 0x160D,

            ENTER_SMART_TUNE = 0x160E,
            EXIT_SMART_TUNE = 0x160F,

            RMT_READ_HISTORY = 0x161A,
            /// <summary>
            /// SEND_HISTORY_RMT and SEND_AFR_STD lie in the 0x96xx reply range although they are
            /// declared here. CalnotixCommProtocol uses SEND_AFR_STD as the reply to READ_AFR_STD.
            /// </summary>
            SEND_HISTORY_RMT = 0x961A,
            END_HISTORY = 0x1A1A,

            SAVE_EDIT_HISTORY = 0x2682,

            READ_AFR_STD = 0x1620,
            SEND_AFR_STD = 0x9620,

            RESET_LOGGER = 0x1632,
            READ_REC_LOGGER = 0x1633,
            READ_REC_LOGGER2 = 0x1634,
            READ_LOG_ADDR = 0x1635,
            READ_LOGGER_ALL = 0x1636,
            /// <summary>
            /// At 0x166F this code is the next value after the logger combinations 0x1661 to
            /// 0x166E, though it is declared before them.
            /// </summary>
            READ_LOGGER_ALL_PARAMS = 0x166F,

            READ_LOGGER_AFR = 0x1661,
            READ_LOGGER_EOT = 0x1662,
            READ_LOGGER_AFR_EOT = 0x1663,
            READ_LOGGER_VBAT = 0x1664,
            READ_LOGGER_AFR_VBAT = 0x1665,
            READ_LOGGER_EOT_VBAT = 0x1666,
            READ_LOGGER_AFR_EOT_VBAT = 0x1667,
            READ_LOGGER_MAP = 0x1668,
            READ_LOGGER_AFR_MAP = 0x1669,
            READ_LOGGER_EOT_MAP = 0x166A,
            READ_LOGGER_AFR_EOT_MAP = 0x166B,
            READ_LOGGER_VBAT_MAP = 0x166C,
            READ_LOGGER_AFR_VBAT_MAP = 0x166D,
            READ_LOGGER_EOT_VBAT_MAP = 0x166E,
        }

        /// <summary>
        /// Write codes occupy 0x26xx, 0x36xx, 0x46xx, 0x38xx, 0x39xx and 0xB8xx. The 0x26xx table
        /// saves are the 0x16xx reads plus 0x1000 (0x1601 gives 0x2601).
        /// </summary>
        public enum WriteCommand
        {
            SAVE_FUEL_BASE = 0x2601,
            SAVE_FUEL_COR1 = 0x2602,
            SAVE_FUEL_COR2 = 0x26A2,
            SAVE_FUEL_INJT = 0x2603,
            SAVE_IGN_ANGLE = 0x2605,

            SAVE_FUEL_AS_BM = 0x260A,
            SAVE_TEMP_DATA = 0x260B,

            FACTORY_RESET = 0x260C,

            SAVE_AUTO_CALCULATING = 0x2610,

            GENERATE_PATTERN = 0x2614,
            SAVE_EDIT_PATTERN = 0x2615,

            /// <summary>
            /// These READ_ names are declared as write codes in 0x46xx. Their replies in
            /// ReplyCommand are the same code plus 0x6000 (0x4601 gives 0xA601, and READ_TIME_RUN
            /// 0x4606 gives DISP_TIME_RUN 0xA606).
            /// </summary>
            READ_TPS_CAL = 0x4601,
            READ_DIAG2 = 0x4602,

            READ_ENGINE_RUN = 0x4603,
            READ_ENGINE_STOP = 0x4605,
            READ_TIME_RUN = 0x4606,

            CHECK_TPS_RANGE = 0x4660,

            SAVE_EMAP_RANGE = 0x3601,
            SAVE_RESET_MAP = 0x3602,
            SAVE_EMAP = 0x3603,
            SAVE_AUTO_CORRECTION = 0x3604,

            SAVE_LIMITER = 0x3605,
            SAVE_AUTO_IGN = 0x3606,
            SAVE_CORE = 0x3607,
            SAVE_TURBO = 0x3608,
            SAVE_IMOB = 0x3609,
            SAVE_DWELL = 0x360A,
            SAVE_JET_FUEL = 0x360B,
            SAVE_TPS_RATE = 0x360C,
            SAVE_FUEL_START = 0x360D,
            SAVE_WARM_UP = 0x360E,
            SAVE_RPM_IDLE = 0x360F,
            SAVE_FUEL_IDLE = 0x3610,
            SAVE_FUEL_DEC = 0x3611,
            SAVE_TPS_INITIAL = 0x3612,
            SAVE_TPS_WOT = 0x3613,
            SAVE_SHIFTER = 0x3614,
            SAVE_JJSORE_SET = 0x3615,
            SAVE_JJSORE_RANGE = 0x3616,
            SAVE_VVA = 0x3617,
            SAVE_SMART_TUNE = 0x3618,
            SAVE_AUTO1_TUNE = 0x3619,
            SAVE_FAN_TEMP = 0x361A,
            SAVE_BANK_ANGLE = 0x361B,
            SAVE_TURBO_ENGINE = 0x361C,
            SAVE_SHIFT_LIGHT = 0x361D,
            SAVE_AUTO_PROTECT = 0x361E,

            SAVE_AUTO_TUNE = 0x3630,
            AUTO_TUNE_RUN = 0x3631,
            AUTO_TUNE_STOP = 0x3632,
            SAVE_AGES_MAP = 0x3633,
            READ_AGES_MAP = 0x3634,

            MAINTAIN_START = 0x3800,
            MAINTAIN_STOP = 0x3900,
            MAINTAIN_REPORT = 0xB800,
        }

        public enum ReplyCommand
        {
            FEEDBACK_READ_USER_DEF_1 = 0x9606,
            FEEDBACK_READ_USER_DEF_2 = 0x9616,

            FEEDBACK_READ_FUEL_BASE = 0x9601,
            FEEDBACK_READ_FUEL_COR1 = 0x9602,
            FEEDBACK_READ_FUEL_COR2 = 0x96A2,
            FEEDBACK_READ_FUEL_INJT = 0x9603,
            FEEDBACK_READ_IGN_ANGLE = 0x9605,
            FEEDBACK_READ_HISTORY = 0x9610,
            FEEDBACK_READ_PATTERN = 0x9614,

            FEEDBACK_READ_TPS_CAL = 0xA601,
            FEEDBACK_READ_DIAG2 = 0xA602,
            FEEDBACK_READ_ENGINE_RUN = 0xA603,
            FEEDBACK_READ_ENGINE_STOP = 0xA605,
            ECU_SEND_REG_OK = 0xA607,
            ECU_SEND_VALID = 0xA608,
            /// <summary>
            /// This shares 0xA603 with FEEDBACK_READ_ENGINE_RUN, so the two compare equal, and
            /// ToString on 0xA603 may give either name.
            /// </summary>
            SEND_ENGINE_RUN = 0xA603,
            RESET_TIME_REC = 0xA610,

            /// <summary>
            /// This value sits in the 0x36xx save range, not in the 0x96xx or 0xA6xx reply ranges.
            /// </summary>
            SAVE_TIMEOUT_SERVICE = 0x3636,
            DISP_TIME_RUN = 0xA606,
        }

        /// <summary>
        /// Test codes use 0x50xx; the last three members sit in the 0x96xx range instead.
        /// </summary>
        public enum TestCommand
        {
            TEST_PUMP = 0x5001,
            TEST_VVA = 0x5002,
            STOP_ENGINE = 0x5003,
            TEST_LAMP = 0x5004,
            START_ENGINE = 0x5007,
            TEST_MIL = 0x500A,
            TEST_TEMP_IND = 0x500B,
            TEST_FAN = 0x500C,
            TEST_CHOKE = 0x500D,
            TEST_TACHO = 0x500E,

            EXECUTE_UPDATE = 0x5009,

            SEND_LOGGER = 0x9630,
            END_LOGGER = 0x9632,
            SEND_REC_ADDR = 0x9635,
        }

        public enum AckCommand
        {
            ACK = 0x1A00,
            ACK_PING = 0x1B00,
            ACK_BUSY = 0x1C00,

            /// <summary>
            /// This repeats ACK_PING's 0x1B00, so the two compare equal, and either name may come
            /// back from ToString.
            /// </summary>
            ECHO_ACK = 0x1B00,
            FEEDBACK_ECHO_ACK = 0x1B01,
        }

        /// <summary>
        /// Bulk requests use 0x15xx, and their replies in BulkDataReply are the same code plus
        /// 0x8000 (REQ_CRC 0x1500 gives FeedBack_CRC 0x9500, and REQ_LOG_SIZE 0x1505 gives
        /// SEND_LOG_SIZE 0x9505).
        /// </summary>
        public enum BulkDataCommand
        {
            REQ_CRC = 0x1500,
            REQ_PARAM = 0x1501,
            REQ_MAP = 0x1502,

            RCV_PARAM = 0x1503,
            RCV_MAP = 0x1504,

            REQ_LOG_SIZE = 0x1505,
            REQ_LOG_DATA = 0x1506,

            REQ_NOT_CALC = 0x1507,
        }

        public enum BulkDataReply
        {
            FeedBack_CRC = 0x9500,
            SEND_CRC_PARAM = 0x9501,
            SEND_CRC_MAP = 0x9502,

            SEND_LOG_SIZE = 0x9505,
        }

        public enum OtherCommand
        {
            ENTER_BOOTLOADER = 0x7329,
        }

        /// <summary>
        /// These markers are public instance fields, not constants, so they need a CommandList
        /// instance and each instance can reassign them. The end marker finishes with a carriage
        /// return and a line feed.
        /// </summary>
        public string BULK_BEGIN_CHAR_1 = "#B1#";
        public string BULK_BEGIN_CHAR_2 = "#B2#";
        public string BULK_BEGIN_CHAR_3 = "#B3#";
        public string BULK_END_CHAR = "*eE*\r\n";
    }
}
