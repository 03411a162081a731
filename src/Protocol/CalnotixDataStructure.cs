/*
 * Converts two fixed binary layouts, the cal_t block and the coreJ6_t block, to and from flat byte
 * arrays by copying each struct through a temporary unmanaged buffer with Marshal. Every layout is
 * sequential with Pack=1, so a struct's bytes are its fields placed back to back in declaration
 * order, with no padding and multi-byte values in the host's byte order. GetBytesArray turns a
 * block into bytes, and GetCalStructure or GetMapStructure builds a block from the start of an
 * array. The helpers keep no state between calls, so these calls can come in any order. The
 * CalnotixData property holds one pair of blocks, which the constructor starts at all zeros.
 */
namespace Tortabex.Protocol
{
    using System;
    using System.Runtime.InteropServices;

    public class CalnotixDataStructure
    {
        /// <summary>
        /// The point counts match the literal buffer lengths used in cal_t: 0x10 (16) for the
        /// warm-up, start, step, choke, battery and dwell-calibration arrays, 0x3d (61) for Dwell
        /// and the two correction tables, and 0x15 (21), the same as CHAR_POINTS and TPS_POINTS,
        /// for the three text fields. The fixed declarations use literals rather than these
        /// constants, so changing a constant resizes nothing.
        /// </summary>
        public const int VBAT_POINTS = 0x10;
        public const int TEMP_POINTS = 0x10;
        public const int FUEL_POINTS = 0x3d;
        /// <summary>
        /// ECU_PARAMS_POINTS (128) counts the two-byte fields of ecu_pt, BIKE_FEATURE_POINTS (29)
        /// the one-byte fields of Bike_ft, and APP_SETTING_POINTS (32) the two-byte fields of
        /// appl_t. Nothing checks these counts against the structs, so adding or removing a field
        /// shifts every later offset in cal_t without any error.
        /// </summary>
        private const int ECU_PARAMS_POINTS = 0x80;
        private const int BIKE_FEATURE_POINTS = 0x1d;
        private const int APP_SETTING_POINTS = 0x20;
        private const int CHAR_POINTS = 0x15;
        public const int TPS_POINTS = 0x15;
        /// <summary>
        /// Each of these fields holds the Marshal.SizeOf result for its struct and is set once in
        /// the constructor. With Pack=1 the sizes are cal_t 1010, coreJ6_t 10,248, ecu_pt 256,
        /// appl_t 64, Bike_ft 29 and engine_pt 20 bytes.
        /// </summary>
        private int cal_t_size;
        private int core_t_size;
        private int ecu_pt_size;
        private int appl_t_size;
        private int bike_ft_size;
        private int engine_pt_size;
        /// <summary>
        /// Backing store for CalnotixData. Because the type is a struct, the getter returns a copy
        /// of both blocks, about 11 KB.
        /// </summary>
        private Tortabex.Protocol.CalnotixDataStructure.CalnotixData_t calnotixData;

        public Tortabex.Protocol.CalnotixDataStructure.CalnotixData_t CalnotixData
        {
            get
            {
                return this.calnotixData;
            }
            set
            {
                this.calnotixData = value;
            }
        }

        /// <summary>
        /// Starts the pair with every field at zero and records the marshaled size of each layout.
        /// The two explicit new assignments give the same zeroed values that the outer new already
        /// produced.
        /// </summary>
        public CalnotixDataStructure()
        {
            this.calnotixData = new Tortabex.Protocol.CalnotixDataStructure.CalnotixData_t();
            this.calnotixData.cal = new Tortabex.Protocol.CalnotixDataStructure.cal_t();
            this.calnotixData.map = new Tortabex.Protocol.CalnotixDataStructure.coreJ6_t();
            this.core_t_size = Marshal.SizeOf(typeof(Tortabex.Protocol.CalnotixDataStructure.coreJ6_t));
            this.ecu_pt_size = Marshal.SizeOf(typeof(Tortabex.Protocol.CalnotixDataStructure.ecu_pt));
            this.appl_t_size = Marshal.SizeOf(typeof(Tortabex.Protocol.CalnotixDataStructure.appl_t));
            this.bike_ft_size = Marshal.SizeOf(typeof(Tortabex.Protocol.CalnotixDataStructure.Bike_ft));
            this.engine_pt_size = Marshal.SizeOf(typeof(Tortabex.Protocol.CalnotixDataStructure.engine_pt));
            this.cal_t_size = Marshal.SizeOf(typeof(Tortabex.Protocol.CalnotixDataStructure.cal_t));
        }

        /// <summary>
        /// The in modifier passes the 10,248-byte map by read-only reference down to getBytes, and
        /// the block is boxed only there. The result is always 10,248 bytes long.
        /// </summary>
        public byte[] GetBytesArray(in Tortabex.Protocol.CalnotixDataStructure.coreJ6_t core)
        {
            return this.getBytes<Tortabex.Protocol.CalnotixDataStructure.coreJ6_t>(core);
        }

        /// <summary>
        /// This overload takes cal_t by value, so the 1010-byte block is copied at the call. The
        /// returned array is 1010 bytes.
        /// </summary>
        public byte[] GetBytesArray(Tortabex.Protocol.CalnotixDataStructure.cal_t cal)
        {
            return this.getBytes<Tortabex.Protocol.CalnotixDataStructure.cal_t>(cal);
        }

        /// <summary>
        /// Reads bytes 0 through 1009 of array into a new cal_t. Extra bytes after that are
        /// ignored, and a shorter or null array makes Marshal.Copy throw.
        /// </summary>
        public Tortabex.Protocol.CalnotixDataStructure.cal_t GetCalStructure(byte[] array)
        {
            return this.fromBytes<Tortabex.Protocol.CalnotixDataStructure.cal_t>(array);
        }

        /// <summary>
        /// Reads bytes 0 through 10,247 of array, always from index 0. A map stored after other
        /// data must therefore be copied to the start of its own array first.
        /// </summary>
        public Tortabex.Protocol.CalnotixDataStructure.coreJ6_t GetMapStructure(byte[] array)
        {
            return this.fromBytes<Tortabex.Protocol.CalnotixDataStructure.coreJ6_t>(array);
        }

        /// <summary>
        /// Sizes the buffer from the boxed value and writes the struct into unmanaged memory with
        /// StructureToPtr. It then copies that memory into a managed array of the same length and
        /// frees the buffer. Each overload above reaches this method with its concrete block type.
        /// </summary>
        private byte[] getBytes<T>(in T str) where T: struct
        {
            // The block goes by reference and boxed: Mono refuses to pass a value of 10,000 bytes
            // or more (the map block) as an argument.
            int size = Marshal.SizeOf((object)str);
            byte[] destination = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            // Multi-byte fields are written in the host's byte order, so the array has the same
            // endianness as the machine running this code.
            Marshal.StructureToPtr((object)str, ptr, true);
            Marshal.Copy(ptr, destination, 0, size);
            Marshal.FreeHGlobal(ptr);
            return destination;
        }

        /// <summary>
        /// Copies exactly Marshal.SizeOf(T) bytes from arr, starting at index 0, into unmanaged
        /// memory, and lets PtrToStructure build a new T from them. For cal_t that means 1010
        /// bytes, so an input of 1200 bytes has its last 190 ignored.
        /// </summary>
        private T fromBytes<T>(byte[] arr) where T: struct
        {
            // The created instance only supplies its runtime type to PtrToStructure. Its zeroed
            // contents are replaced by the unboxed result.
            T local = Activator.CreateInstance<T>();
            int length = Marshal.SizeOf(typeof(T));
            IntPtr ptr = Marshal.AllocHGlobal(length);
            Marshal.Copy(arr, 0, ptr, length);
            local = (T) Marshal.PtrToStructure(ptr, local.GetType());
            Marshal.FreeHGlobal(ptr);
            return local;
        }

        /// <summary>
        /// Byte-backed, with values 0 to 4. Casting any other byte to this type still succeeds and
        /// gives an unnamed value, so range checks are left to the caller.
        /// </summary>
        private enum Amodel_t : byte
        {
            HISTORY = 0,
            SHIFTER = 1,
            LOGGER = 2,
            AUTOTUNE = 3,
            SMARTTUNE = 4
        }

        /// <summary>
        /// Twenty-nine one-byte fields, matching BIKE_FEATURE_POINTS, stored at offset 961 of
        /// cal_t. The first six are byte-backed enums marshaled as U1, so each takes exactly one
        /// byte, and a byte with no named value is copied through unchanged.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
        private struct Bike_ft
        {
            [MarshalAs(UnmanagedType.U1)]
            private Tortabex.Protocol.CalnotixDataStructure.gear_t Trans;
            [MarshalAs(UnmanagedType.U1)]
            private Tortabex.Protocol.CalnotixDataStructure.cylinder_t Cylinder;
            [MarshalAs(UnmanagedType.U1)]
            private Tortabex.Protocol.CalnotixDataStructure.obd_t OBD;
            [MarshalAs(UnmanagedType.U1)]
            private Tortabex.Protocol.CalnotixDataStructure.tacho_t TACHO;
            [MarshalAs(UnmanagedType.U1)]
            private Tortabex.Protocol.CalnotixDataStructure.input_t FTSW;
            [MarshalAs(UnmanagedType.U1)]
            private Tortabex.Protocol.CalnotixDataStructure.choke_t CHOKE;
            /// <summary>
            /// From this field on, all entries are plain bytes with no enum type to name their
            /// values.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            private byte MAP_TOOTH_START;
            [MarshalAs(UnmanagedType.U1)]
            private byte MAP_TOOTH_END;
            [MarshalAs(UnmanagedType.U1)]
            private byte MAP_DROPval;
            [MarshalAs(UnmanagedType.U1)]
            private byte MAP;
            [MarshalAs(UnmanagedType.U1)]
            private byte O2;
            [MarshalAs(UnmanagedType.U1)]
            private byte IAT;
            [MarshalAs(UnmanagedType.U1)]
            private byte MIL_Led;
            [MarshalAs(UnmanagedType.U1)]
            private byte T_IND_Led;
            [MarshalAs(UnmanagedType.U1)]
            private byte ECO_Led;
            [MarshalAs(UnmanagedType.U1)]
            private byte ISS;
            [MarshalAs(UnmanagedType.U1)]
            private byte ABS;
            [MarshalAs(UnmanagedType.U1)]
            private byte BANK_A;
            [MarshalAs(UnmanagedType.U1)]
            private byte ESTOP;
            [MarshalAs(UnmanagedType.U1)]
            private byte STSW;
            [MarshalAs(UnmanagedType.U1)]
            private byte NSW;
            [MarshalAs(UnmanagedType.U1)]
            private byte CLTSW;
            [MarshalAs(UnmanagedType.U1)]
            private byte FAN;
            [MarshalAs(UnmanagedType.U1)]
            private byte EX_IN;
            [MarshalAs(UnmanagedType.U1)]
            private byte VVA;
            [MarshalAs(UnmanagedType.U1)]
            private byte LAMP;
            [MarshalAs(UnmanagedType.U1)]
            private byte O2H;
            [MarshalAs(UnmanagedType.U1)]
            private byte SPEED;
            [MarshalAs(UnmanagedType.U1)]
            private byte CPS;
        }

        /// <summary>
        /// Pairs one calibration block with one map block. It is a struct, so reading CalnotixData
        /// hands out a copy, and edits to that copy do not reach this instance until it is assigned
        /// back.
        /// </summary>
        public struct CalnotixData_t
        {
            /// <summary>
            /// cal and map are converted separately by the GetBytesArray overloads; nothing here
            /// serializes the pair as one array.
            /// </summary>
            public Tortabex.Protocol.CalnotixDataStructure.cal_t cal;
            public Tortabex.Protocol.CalnotixDataStructure.coreJ6_t map;
        }

        /// <summary>
        /// Byte-backed, with consecutive values 0 to 2.
        /// </summary>
        private enum Smodel_t : byte
        {
            HYPERBAND = 0,
            DUALBAND = 1,
            TURBO = 2
        }

        /// <summary>
        /// Thirty-two two-byte fields (APP_SETTING_POINTS), 64 bytes in all, embedded in cal_t at
        /// offset 897. The MarshalAs U2 and I2 types match the declared ushort and short, so values
        /// are copied with no conversion.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
        public struct appl_t
        {
            [MarshalAs(UnmanagedType.U2)]
            public ushort START_RPM;
            [MarshalAs(UnmanagedType.U2)]
            public ushort STALL_RPM;
            [MarshalAs(UnmanagedType.U2)]
            public ushort FUEL_PUMP_TOUT;
            [MarshalAs(UnmanagedType.U2)]
            public ushort FUEL_ON_MAX;
            [MarshalAs(UnmanagedType.U2)]
            public ushort SATURATION_Timeout;
            [MarshalAs(UnmanagedType.U2)]
            public ushort CAL_FM_MACCEL;
            [MarshalAs(UnmanagedType.U2)]
            public ushort CAL_FM_MDECEL;
            [MarshalAs(UnmanagedType.U2)]
            public ushort MSTART_Decay;
            [MarshalAs(UnmanagedType.U2)]
            public ushort MSTART_Decay_Timeout;
            [MarshalAs(UnmanagedType.U2)]
            public ushort TIP_IN_VALUE;
            [MarshalAs(UnmanagedType.U2)]
            public ushort TIP_IN_Decay;
            [MarshalAs(UnmanagedType.U2)]
            public ushort TIP_IN_Decay_Timeout;
            [MarshalAs(UnmanagedType.U2)]
            public ushort TIP_OUT_VALUE;
            [MarshalAs(UnmanagedType.U2)]
            public ushort TIP_OUT_Decay;
            [MarshalAs(UnmanagedType.U2)]
            public ushort TIP_OUT_Decay_Timeout;
            [MarshalAs(UnmanagedType.U2)]
            public ushort FAN_TEMP_OFFSET;
            [MarshalAs(UnmanagedType.U2)]
            public ushort TEMP_WARNING;
            [MarshalAs(UnmanagedType.U2)]
            public ushort WARNING_INIT_TOUT;
            [MarshalAs(UnmanagedType.U2)]
            public ushort ECO_INIT_TOUT;
            [MarshalAs(UnmanagedType.U2)]
            public ushort MIN_SYNC_RATIO;
            [MarshalAs(UnmanagedType.U2)]
            public ushort MAX_SYNC_RATIO;
            [MarshalAs(UnmanagedType.U2)]
            public ushort AFRtempCal;
            [MarshalAs(UnmanagedType.U2)]
            public ushort AFRmin;
            [MarshalAs(UnmanagedType.U2)]
            public ushort AFRmax;
            /// <summary>
            /// AFRminVal and AFRmaxVal are the only signed fields here, at offsets 48 and 50 of
            /// appl_t. Read as ushort, the same two bytes for -1 would give 65535.
            /// </summary>
            [MarshalAs(UnmanagedType.I2)]
            public short AFRminVal;
            [MarshalAs(UnmanagedType.I2)]
            public short AFRmaxVal;
            [MarshalAs(UnmanagedType.U2)]
            public ushort TempAdj;
            /// <summary>
            /// AppResv2 through AppResv6 fill the last 10 bytes, offsets 54 to 63. There is no
            /// AppResv1; TempAdj comes just before them at offset 52.
            /// </summary>
            [MarshalAs(UnmanagedType.U2)]
            public ushort AppResv2;
            [MarshalAs(UnmanagedType.U2)]
            public ushort AppResv3;
            [MarshalAs(UnmanagedType.U2)]
            public ushort AppResv4;
            [MarshalAs(UnmanagedType.U2)]
            public ushort AppResv5;
            [MarshalAs(UnmanagedType.U2)]
            public ushort AppResv6;
        }

        /// <summary>
        /// The full calibration image, 1010 bytes with Pack=1. Offsets are: EcuInitCode 0, the
        /// 16-entry arrays 4 to 211, the 61-entry Dwell, Cor1Table and Cor2Table 212 to 577, Ecu
        /// 578, EcuName 834, EcuType 855, SoftVer 876, App 897, BikeF 961 and EngineS 990. Reading
        /// a fixed buffer needs an unsafe context, and its indexes are not bounds-checked.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
        public unsafe struct cal_t
        {
            /// <summary>
            /// EcuInitCode, BikeF and EngineS are private, so code outside this class cannot read
            /// or set them. They still travel through GetBytesArray and GetCalStructure with the
            /// rest of the block.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            private uint EcuInitCode;
            public fixed short FuelStart_added[0x10];
            public fixed short FuelWarmUp_added[0x10];
            public fixed short SparkWarmUp_added[0x10];
            public fixed short StepPos[0x10];
            public fixed ushort ChokeDelay[0x10];
            /// <summary>
            /// FuelBat_added holds bytes rather than shorts, so this array takes 16 bytes while its
            /// neighbours take 32.
            /// </summary>
            public fixed byte FuelBat_added[0x10];
            public fixed short DwellCal[0x10];
            /// <summary>
            /// This 61-entry array is separate from the single Dwell field inside Ecu. Dwell is
            /// unsigned, while the two correction tables that follow are signed.
            /// </summary>
            public fixed ushort Dwell[0x3d];
            public fixed short Cor1Table[0x3d];
            public fixed short Cor2Table[0x3d];
            public Tortabex.Protocol.CalnotixDataStructure.ecu_pt Ecu;
            /// <summary>
            /// Each of these is 21 raw bytes. Nothing here applies a text encoding or looks for a
            /// terminator, so turning them into strings is up to the caller.
            /// </summary>
            public fixed byte EcuName[0x15];
            public fixed byte EcuType[0x15];
            public fixed byte SoftVer[0x15];
            public Tortabex.Protocol.CalnotixDataStructure.appl_t App;
            private Tortabex.Protocol.CalnotixDataStructure.Bike_ft BikeF;
            private Tortabex.Protocol.CalnotixDataStructure.engine_pt EngineS;
        }

        /// <summary>
        /// Stored in Bike_ft.CHOKE as one byte, with values 0 to 3.
        /// </summary>
        private enum choke_t : byte
        {
            CHK_NONE = 0,
            ON_OFF = 1,
            PULSE = 2,
            STEPPER = 3
        }

        /// <summary>
        /// The map block, 10,248 bytes with Pack=1. Each buffer has 0x501 (1281) entries, the same
        /// number as FUEL_POINTS × TPS_POINTS (61 × 21). Offsets are FuelBase 0, InjTmg 2562,
        /// IgnTmg 5124, FuelCor1 7686 and FuelCorTB1 8967. This size is what pushes the block past
        /// the 10,000-byte limit noted in getBytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
        public unsafe struct coreJ6_t
        {
            /// <summary>
            /// FuelBase is signed, while InjTmg and IgnTmg are unsigned. FuelCor1 and FuelCorTB1
            /// take one byte per entry, half the space of the first three.
            /// </summary>
            public fixed short FuelBase[0x501];
            public fixed ushort InjTmg[0x501];
            public fixed ushort IgnTmg[0x501];
            public fixed byte FuelCor1[0x501];
            public fixed byte FuelCorTB1[0x501];
        }

        /// <summary>
        /// Byte-backed, with consecutive values 0 to 6.
        /// </summary>
        private enum crankState_t : byte
        {
            TOOTH_INIT = 0,
            FIRST_EDGE = 1,
            FIRST_PERIOD = 2,
            TESTING_GAP = 3,
            VALIDATING_GAP = 4,
            SYNCHRONIZED = 5,
            SYNCHRONIZED_4C = 6
        }

        /// <summary>
        /// Byte-backed, with values 0 to 2.
        /// </summary>
        private enum ctlrState_t : byte
        {
            SW_OFF = 0,
            SW_ON = 1,
            SW_STEADY = 2
        }

        /// <summary>
        /// Stored in Bike_ft.Cylinder. The value is the entry's position in this list, not a
        /// cylinder count: CYL_SIX is 4 and CYL_EIGHT is 5.
        /// </summary>
        private enum cylinder_t : byte
        {
            CYL_ONE = 0,
            CYL_TWO = 1,
            CYL_THREE = 2,
            CYL_FOUR = 3,
            CYL_SIX = 4,
            CYL_EIGHT = 5
        }

        /// <summary>
        /// One hundred twenty-eight two-byte fields (ECU_PARAMS_POINTS), 256 bytes, at offset 578
        /// of cal_t. A field's offset is twice its position, so TpsLow sits at 0 and Reserve1, the
        /// 41st field, at 80.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
        public struct ecu_pt
        {
            [MarshalAs(UnmanagedType.U2)]
            public ushort TpsLow;
            [MarshalAs(UnmanagedType.U2)]
            public ushort TpsHigh;
            [MarshalAs(UnmanagedType.U2)]
            public ushort RpmLimit;
            [MarshalAs(UnmanagedType.U2)]
            public ushort RpmVVA;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Inj2_Enable;
            [MarshalAs(UnmanagedType.U2)]
            public ushort TpsIdx_Inj2;
            [MarshalAs(UnmanagedType.U2)]
            public ushort RpmInj2;
            [MarshalAs(UnmanagedType.U2)]
            public ushort TE_Enable;
            [MarshalAs(UnmanagedType.U2)]
            public ushort RpmStartTurbo;
            [MarshalAs(UnmanagedType.U2)]
            public ushort RpmStopTurbo;
            [MarshalAs(UnmanagedType.U2)]
            public ushort FanTemp_Set;
            [MarshalAs(UnmanagedType.U2)]
            public ushort RpmIdle_Set;
            [MarshalAs(UnmanagedType.U2)]
            public ushort DecTime;
            [MarshalAs(UnmanagedType.U2)]
            public ushort ISMpos_Set;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Rpm_ShiftLight;
            [MarshalAs(UnmanagedType.U2)]
            public ushort AirTemp_Set;
            /// <summary>
            /// FuelAir, WarmUp, FuelStart, ST_Res, Retard_Angle and JF_Cal are the six signed
            /// fields of this struct; all the others are unsigned.
            /// </summary>
            [MarshalAs(UnmanagedType.I2)]
            public short FuelAir;
            [MarshalAs(UnmanagedType.U2)]
            public ushort ShiftDelay;
            [MarshalAs(UnmanagedType.I2)]
            public short WarmUp;
            [MarshalAs(UnmanagedType.I2)]
            public short FuelStart;
            [MarshalAs(UnmanagedType.U2)]
            public ushort BankA_Enable;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Lo_Range;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Mid_Range;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Hi_Range;
            [MarshalAs(UnmanagedType.U2)]
            public ushort ST_TpxIdx;
            [MarshalAs(UnmanagedType.U2)]
            public ushort ST_RpmStart;
            [MarshalAs(UnmanagedType.U2)]
            public ushort ST_RpmStop;
            [MarshalAs(UnmanagedType.I2)]
            public short ST_Res;
            [MarshalAs(UnmanagedType.U2)]
            public ushort JJS_TpsRange;
            [MarshalAs(UnmanagedType.U2)]
            public ushort JJS_RpmRange;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Retard_Temp;
            [MarshalAs(UnmanagedType.I2)]
            public short Retard_Angle;
            [MarshalAs(UnmanagedType.U2)]
            public ushort AP_Enable;
            [MarshalAs(UnmanagedType.U2)]
            public ushort AP_Temp;
            [MarshalAs(UnmanagedType.U2)]
            public ushort AP_Limit;
            [MarshalAs(UnmanagedType.U2)]
            public ushort MapNo;
            [MarshalAs(UnmanagedType.I2)]
            public short JF_Cal;
            [MarshalAs(UnmanagedType.U2)]
            public ushort JF_Pos;
            [MarshalAs(UnmanagedType.U2)]
            public ushort JF_Rate;
            [MarshalAs(UnmanagedType.U2)]
            public ushort JF_PWidth;
            /// <summary>
            /// Reserve1 through Reserve8 take offsets 80 to 95. The names carry no offset: the
            /// numbering later jumps to Reserve20, yet all the fields are contiguous.
            /// </summary>
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve1;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve2;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve3;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve4;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve5;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve6;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve7;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve8;
            [MarshalAs(UnmanagedType.U2)]
            public ushort StartSA;
            [MarshalAs(UnmanagedType.U2)]
            public ushort ImobEn;
            [MarshalAs(UnmanagedType.U2)]
            public ushort ImobLock;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Dwell;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Key1H;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Key1L;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Key2H;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Key2L;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Key3H;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Key3L;
            [MarshalAs(UnmanagedType.U2)]
            public ushort RUNtime;
            /// <summary>
            /// Reserve20 starts at offset 118. The run continues without gaps to Reserve88, which
            /// fills the last two bytes at offset 254.
            /// </summary>
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve20;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve21;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve22;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve23;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve24;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve25;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve26;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve27;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve28;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve29;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve30;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve31;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve32;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve33;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve34;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve35;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve36;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve37;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve38;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve39;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve40;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve41;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve42;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve43;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve44;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve45;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve46;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve47;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve48;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve49;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve50;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve51;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve52;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve53;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve54;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve55;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve56;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve57;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve58;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve59;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve60;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve61;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve62;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve63;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve64;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve65;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve66;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve67;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve68;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve69;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve70;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve71;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve72;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve73;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve74;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve75;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve76;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve77;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve78;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve79;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve80;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve81;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve82;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve83;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve84;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve85;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve86;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve87;
            [MarshalAs(UnmanagedType.U2)]
            public ushort Reserve88;
        }

        /// <summary>
        /// Byte-backed, with consecutive values 0 to 4.
        /// </summary>
        private enum engineState_t : byte
        {
            ENG_INIT = 0,
            ENG_START = 1,
            ENG_STOP = 2,
            ENG_RUN = 3,
            ENG_OVERRUN = 4
        }

        /// <summary>
        /// Twenty bytes at offset 990 of cal_t, ending that block. Eight one-byte fields take
        /// offsets 0 to 7, followed by six ushort fields at 8, 10, 12, 14, 16 and 18.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
        private struct engine_pt
        {
            [MarshalAs(UnmanagedType.U1)]
            private byte TeethBase;
            [MarshalAs(UnmanagedType.U1)]
            private byte Teeth;
            [MarshalAs(UnmanagedType.U1)]
            private byte GapRatio;
            [MarshalAs(UnmanagedType.U1)]
            private byte Teeth_4C;
            [MarshalAs(UnmanagedType.U1)]
            private byte MissTooth1;
            [MarshalAs(UnmanagedType.U1)]
            private byte MissTooth2;
            [MarshalAs(UnmanagedType.U1)]
            private byte TEETHsync;
            [MarshalAs(UnmanagedType.U1)]
            private byte PeriodPoint;
            [MarshalAs(UnmanagedType.U2)]
            private ushort Tdc;
            [MarshalAs(UnmanagedType.U2)]
            private ushort Spark1RefAngle;
            [MarshalAs(UnmanagedType.U2)]
            private ushort Fuel1RefAngle;
            [MarshalAs(UnmanagedType.U2)]
            private ushort Spark2RefAngle;
            [MarshalAs(UnmanagedType.U2)]
            private ushort Fuel2RefAngle;
            [MarshalAs(UnmanagedType.U2)]
            private ushort DeltaTps;
        }

        /// <summary>
        /// Stored in Bike_ft.Trans as one byte. A zero-filled block reads as MATIC.
        /// </summary>
        private enum gear_t : byte
        {
            MATIC = 0,
            MANUAL = 1
        }

        /// <summary>
        /// Byte-backed, with values 0 to 7. Casting a byte above 7 gives an unnamed value rather
        /// than an error.
        /// </summary>
        private enum header_t : byte
        {
            dFLASH_INIT = 0,
            dFLASH_FACTORY = 1,
            dFLASH_USER = 2,
            dFLASH_SAVE = 3,
            dFLASH_ERROR = 4,
            dFLASH_ERASE = 5,
            dFLASH_WRITE = 6,
            dFLASH_UPDATED = 7
        }

        /// <summary>
        /// Byte-backed, with values 0 to 2.
        /// </summary>
        private enum injCtl_t : byte
        {
            MAIN = 0,
            ALT = 1,
            BOTH = 2
        }

        /// <summary>
        /// Stored in Bike_ft.FTSW. NA is 0, so the zeroed block the constructor makes reads as NA.
        /// </summary>
        private enum input_t : byte
        {
            NA = 0,
            POS_LVL = 1,
            NEG_LVL = 2
        }

        /// <summary>
        /// Stored in Bike_ft.OBD. In the zeroed block from the constructor this reads as OBD_NONE,
        /// just as CHOKE reads as CHK_NONE and Cylinder as CYL_ONE.
        /// </summary>
        private enum obd_t : byte
        {
            OBD_NONE = 0,
            OBD_YAMAHA = 1,
            OBD_SUZUKI = 2,
            OBD_HONDA = 3
        }

        /// <summary>
        /// Byte-backed, with values 0 to 3.
        /// </summary>
        private enum port_t : byte
        {
            UART0 = 0,
            UART1 = 1,
            UART2 = 2,
            UART3 = 3
        }

        /// <summary>
        /// Byte-backed, with consecutive values 0 to 4.
        /// </summary>
        private enum scheduleState_t : byte
        {
            NO_SCHEDULE = 0,
            READY_SCHEDULE = 1,
            START_SCHEDULE = 2,
            END_SCHEDULE = 3,
            WAIT_SCHEDULE = 4
        }

        /// <summary>
        /// Byte-backed, with values 0 and 1.
        /// </summary>
        private enum spin_t : byte
        {
            CCW = 0,
            CW = 1
        }

        /// <summary>
        /// Stored in Bike_ft.TACHO as one byte. A zero-filled block reads as TCH_NONE.
        /// </summary>
        private enum tacho_t : byte
        {
            TCH_NONE = 0,
            TCH_TWO = 1,
            TCH_FOUR = 2
        }

        /// <summary>
        /// Byte-backed, with consecutive values 0 to 4.
        /// </summary>
        private enum warning_t : byte
        {
            MIL_INIT = 0,
            MIL_WAIT_OFF = 1,
            MIL_READY = 2,
            ECO_INIT = 3,
            ECO_START = 4
        }
    }
}
