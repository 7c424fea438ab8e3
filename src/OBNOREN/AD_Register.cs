/*
 * Builds the register map for one device. The constructor first fills the inherited m_dicReg
 * dictionary with one entry per address, each with a register name and eight bit names. It then
 * fills three lists of two-digit hex address strings. Keys and list entries share the same
 * uppercase two-digit hex format, so a list entry can be used directly as a dictionary key when
 * that address is registered, although the lists also span addresses with no entry, such as 00 and
 * 02. SetBitEnabled indexes keys that RegistRegisters creates, so it depends on that method having
 * run first.
 */
using System.Collections.Generic;
using ADLib;

namespace OBNOREN
{
    /// <summary>
    /// Register.
    /// </summary>
    internal class Register : RegisterBase
    {
        /// <summary>
        /// Reg Lock Register.
        /// </summary>
        public List<string> RegLockRegister { get; set; } = [];

        /// <summary>
        /// Dread Lock Register.
        /// </summary>
        public List<string> DreadLockRegister { get; set; } = [];

        /// <summary>
        /// Bist Lock Register.
        /// </summary>
        public List<string> BistLockRegister { get; set; } = [];

        /// <summary>
        /// Constructor.
        /// </summary>
        public Register()
        {
            // RegistRegisters runs before the lock lists are built. The three list builders never
            // read the dictionary, so their order among themselves does not matter. The property
            // initializers have already created the three empty lists, so the Add calls inside the
            // builders always find a list.
            RegistRegisters();

            // Once the constructor finishes, the three lists hold 98, 38 and 18 entries. The
            // unlock-named registers 64, 65, 66 and A9 are in none of them.
            RegistRegLockRegisters();
            RegistDreadLockRegisters();
            RegistBistLockRegisters();
        }

        /// <summary>
        /// Adds every address from 00 to 61 inclusive, whether or not m_dicReg holds that address.
        /// </summary>
        void RegistRegLockRegisters()
        {
            // The bound is inclusive, so 0x61 - 0x00 + 1 = 98 strings. "X2" pads to two uppercase
            // digits, so i = 10 becomes "0A", the same form the dictionary keys use.
            for (int i = 0x00; i <= 0x61; i++)
                RegLockRegister.Add(i.ToString("X2"));
        }
        /// <summary>
        /// Covers 3E, SENSITIVITY6, through 63, COUNT_READ.
        /// </summary>
        void RegistDreadLockRegisters()
        {
            // 0x63 - 0x3E + 1 = 38 strings. The run 3E to 61 also sits in RegLockRegister, so 36
            // addresses are in both lists, while 62 and 63 appear only here.
            for (int i = 0x3E; i <= 0x63; i++)
                DreadLockRegister.Add(i.ToString("X2"));
        }

        /// <summary>
        /// Builds a consecutive run and then one extra address. None of these 18 entries overlaps
        /// the other two lists, since all of them are above 63.
        /// </summary>
        void RegistBistLockRegisters()
        {
            // 0x77 - 0x67 + 1 = 17 addresses, from SEN_INIT_OPT to CKTEST_CTRL2.
            for (int i = 0x67; i <= 0x77; i++)
                BistLockRegister.Add(i.ToString("X2"));

            // AA lies outside the 67 to 77 run, so it is appended on its own. The result is "AA",
            // matching the FTC_CTRL key.
            BistLockRegister.Add(0xAA.ToString("X2"));
        }

        /// <summary>
        /// 레지스터 설정.
        /// </summary>
        public override void RegistRegisters()
        {
            // Each entry is stored under its address string, and that same string is the first
            // constructor argument, so the key and the argument must be changed together.
            // Assigning through the indexer replaces an existing key instead of throwing, so a
            // repeat call rebuilds entries rather than failing. The eight strings after the
            // register name run in descending field-index order, for example CH8_EN down to
            // CH1_EN. An empty string marks an unnamed position.
            m_dicReg["01"] = new("01", false, false, "CH_ENABLE"
                               , "CH8_EN", "CH7_EN", "CH6_EN", "CH5_EN", "CH4_EN", "CH3_EN", "CH2_EN", "CH1_EN");

            // Positions 4 and 7 of 05 are unnamed. SetBitEnabled clears exactly those two
            // positions for restricted logins.
            m_dicReg["05"] = new("05", true, false, "GLOBAL_CTRL0"
                               , "DC_DIFF", "SEN_TUNE_EN", "tCLOCK_SEL", "tCLOCK_OUT_EN", "", "MFM_2ND_OPT[1]", "MFM_2ND_OPT[0]", "");

            // A seven-bit I2C_ID field fills the first seven positions, and WR_BIT takes the last.
            m_dicReg["06"] = new("06", false, false, "I2C_ID"
                               , "I2C_ID[6]", "I2C_ID[5]", "I2C_ID[4]", "I2C_ID[3]", "I2C_ID[2]", "I2C_ID[1]", "I2C_ID[0]", "WR_BIT");

            // Registers 08 to 0E each pack two four-bit fields, with the higher-numbered pair
            // first. 08 holds MFM_03_04 over MFM_01_02, and the pattern advances by two pairs per
            // register up to MFM_25_26 in 0E. In 0E the first four positions carry FDUTY instead.
            m_dicReg["08"] = new("08", true, false, "MFM_TIME0"
                               , "MFM_03_04[3]", "MFM_03_04[2]", "MFM_03_04[1]", "MFM_03_04[0]", "MFM_01_02[3]", "MFM_01_02[2]", "MFM_01_02[1]", "MFM_01_02[0]");

            m_dicReg["09"] = new("09", true, false, "MFM_TIME1"
                               , "MFM_07_08[3]", "MFM_07_08[2]", "MFM_07_08[1]", "MFM_07_08[0]", "MFM_05_06[3]", "MFM_05_06[2]", "MFM_05_06[1]", "MFM_05_06[0]");

            m_dicReg["0A"] = new("0A", true, false, "MFM_TIME2"
                               , "MFM_11_12[3]", "MFM_11_12[2]", "MFM_11_12[1]", "MFM_11_12[0]", "MFM_09_10[3]", "MFM_09_10[2]", "MFM_09_10[1]", "MFM_09_10[0]");

            m_dicReg["0B"] = new("0B", true, false, "MFM_TIME3"
                               , "MFM_15_16[3]", "MFM_15_16[2]", "MFM_15_16[1]", "MFM_15_16[0]", "MFM_13_14[3]", "MFM_13_14[2]", "MFM_13_14[1]", "MFM_13_14[0]");

            m_dicReg["0C"] = new("0C", true, false, "MFM_TIME4"
                               , "MFM_19_20[3]", "MFM_19_20[2]", "MFM_19_20[1]", "MFM_19_20[0]", "MFM_17_18[3]", "MFM_17_18[2]", "MFM_17_18[1]", "MFM_17_18[0]");

            m_dicReg["0D"] = new("0D", true, false, "MFM_TIME5"
                               , "MFM_23_24[3]", "MFM_23_24[2]", "MFM_23_24[1]", "MFM_23_24[0]", "MFM_21_22[3]", "MFM_21_22[2]", "MFM_21_22[1]", "MFM_21_22[0]");

            m_dicReg["0E"] = new("0E", true, false, "MFM_TIME6"
                               , "FDUTY[3]", "FDUTY[2]", "FDUTY[1]", "FDUTY[0]", "MFM_25_26[3]", "MFM_25_26[2]", "MFM_25_26[1]", "MFM_25_26[0]");

            // Registers 0F, 10 and 11 each hold one full eight-bit field.
            m_dicReg["0F"] = new("0F", true, false, "LERR_PERCENT"
                               , "LERR_PER[7]", "LERR_PER[6]", "LERR_PER[5]", "LERR_PER[4]", "LERR_PER[3]", "LERR_PER[2]", "LERR_PER[1]", "LERR_PER[0]");

            m_dicReg["10"] = new("10", true, false, "CUT_PERCENT"
                               , "CUT_PER[7]", "CUT_PER[6]", "CUT_PER[5]", "CUT_PER[4]", "CUT_PER[3]", "CUT_PER[2]", "CUT_PER[1]", "CUT_PER[0]");

            m_dicReg["11"] = new("11", true, false, "HERR_PERCENT"
                               , "HERR_PER[7]", "HERR_PER[6]", "HERR_PER[5]", "HERR_PER[4]", "HERR_PER[3]", "HERR_PER[2]", "HERR_PER[1]", "HERR_PER[0]");

            // Registers 12 through 18 each split the byte into two four-bit fields, and 16 is the
            // exception with a single eight-bit count.
            m_dicReg["12"] = new("12", true, false, "ERROR_COUNT"
                               , "HERR_CNT[3]", "HERR_CNT[2]", "HERR_CNT[1]", "HERR_CNT[0]", "LERR_CNT[3]", "LERR_CNT[2]", "LERR_CNT[1]", "LERR_CNT[0]");

            m_dicReg["13"] = new("13", true, false, "TOUCH_COUNT"
                               , "LOW_FILTER[3]", "LOW_FILTER[2]", "LOW_FILTER[1]", "LOW_FILTER[0]", "TOUCH_CNT[3]", "TOUCH_CNT[2]", "TOUCH_CNT[1]", "TOUCH_CNT[0]");

            m_dicReg["14"] = new("14", true, false, "CUT_COUNT"
                               , "CUT_CNT[3]", "CUT_CNT[2]", "CUT_CNT[1]", "CUT_CNT[0]", "CUT_CH_CNT[3]", "CUT_CH_CNT[2]", "CUT_CH_CNT[1]", "CUT_CH_CNT[0]");

            m_dicReg["15"] = new("15", true, false, "MFM_UP_COUNT"
                               , "MFM_UP_CNT[3]", "MFM_UP_CNT[2]", "MFM_UP_CNT[1]", "MFM_UP_CNT[0]", "MFM_UP_CH_CNT[3]", "MFM_UP_CH_CNT[2]", "MFM_UP_CH_CNT[1]", "MFM_UP_CH_CNT[0]");

            m_dicReg["16"] = new("16", true, false, "UP_HOLD_COUNT"
                               , "UP_HOLD_CNT[7]", "UP_HOLD_CNT[6]", "UP_HOLD_CNT[5]", "UP_HOLD_CNT[4]", "UP_HOLD_CNT[3]", "UP_HOLD_CNT[2]", "UP_HOLD_CNT[1]", "UP_HOLD_CNT[0]");

            m_dicReg["17"] = new("17", true, false, "DOWN_COUNT"
                               , "DOWN_CNT[3]", "DOWN_CNT[2]", "DOWN_CNT[1]", "DOWN_CNT[0]", "DOWN_CH_CNT[3]", "DOWN_CH_CNT[2]", "DOWN_CH_CNT[1]", "DOWN_CH_CNT[0]");

            m_dicReg["18"] = new("18", true, false, "CS_TCOUNT"
                               , "CS_FILTER[3]", "CS_FILTER[2]", "CS_FILTER[1]", "CS_FILTER[0]", "CS_TOUCH_CNT[3]", "CS_TOUCH_CNT[2]", "CS_TOUCH_CNT[1]", "CS_TOUCH_CNT[0]");

            // Registers 19 and 1A start with unnamed positions, one and two respectively.
            // SetBitEnabled disables exactly those positions for restricted logins.
            m_dicReg["19"] = new("19", true, false, "CUT_CAL_HTIME"
                               , "", "RF_EXP_TIME_FAST", "CS_FILTER_MD_OPT", "CS_FILTER_EN", "CUT_CAL_HTIME[3]", "CUT_CAL_HTIME[2]", "CUT_CAL_HTIME[1]", "CUT_CAL_HTIME[0]");

            m_dicReg["1A"] = new("1A", true, false, "INIT_CAL_SPD"
                               , "", "", "MAX_PER_EN", "INIT_BF_CAL_DIS", "INIT_BF_UP[1]", "INIT_BF_UP[0]", "INIT_BF_DOWN[1]", "INIT_BF_DOWN[0]");

            m_dicReg["1B"] = new("1B", true, false, "MAX_PERCENT"
                               , "MAX_PERCENT[7]", "MAX_PERCENT[6]", "MAX_PERCENT[5]", "MAX_PERCENT[4]", "MAX_PERCENT[3]", "MAX_PERCENT[2]", "MAX_PERCENT[1]", "MAX_PERCENT[0]");

            m_dicReg["21"] = new("21", true, false, "DUTY_CTRL"
                               , "DUMMY_FDUTY[3]", "DUMMY_FDUTY[2]", "DUMMY_FDUTY[1]", "DUMMY_FDUTY[0]", "SENSE_FDUTY[3]", "SENSE_FDUTY[2]", "SENSE_FDUTY[1]", "SENSE_FDUTY[0]");

            // The first flag is false here at 34 and at 36 through 46, and also at 01, 06 and 4F.
            // Every other entry in this method passes true.
            m_dicReg["34"] = new("34", false, false, "CLOCK_CTRL"
                               , "INIT_CAL_OPT[2]", "INIT_CAL_OPT[1]", "INIT_CAL_OPT[0]", "STS_CLR_EN", "CLK_SEL[1]", "CLK_SEL[0]", "RB_SEL[1]", "RB_SEL[0]");

            m_dicReg["35"] = new("35", true, false, "RF_EXP_TIME"
                               , "SEN_FAST_OPT", "RF_EXP_TIME[6]", "RF_EXP_TIME[5]", "RF_EXP_TIME[4]", "RF_EXP_TIME[3]", "RF_EXP_TIME[2]", "RF_EXP_TIME[1]", "RF_EXP_TIME[0]");

            m_dicReg["36"] = new("36", false, false, "GLOBAL_CTRL1"
                               , "RESP_OFF_CTRL[2]", "RESP_OFF_CTRL[1]", "RESP_OFF_CTRL[0]", "RESP_CTRL[2]", "RESP_CTRL[1]", "RESP_CTRL[0]", "BF_MODE", "SOFT_RST");

            m_dicReg["37"] = new("37", false, false, "STATE_COUNT"
                               , "STATE_CNT[2]", "STATE_CNT[1]", "STATE_CNT[0]", "CAL_PRE_SCALER[4]", "CAL_PRE_SCALER[3]", "CAL_PRE_SCALER[2]", "CAL_PRE_SCALER[1]", "CAL_PRE_SCALER[0]");

            m_dicReg["38"] = new("38", false, false, "GLOBAL_CTRL2"
                               , "IMP_SEL", "SIN_MULTI_MODE", "CAL_HOLD_TIME[3]", "CAL_HOLD_TIME[2]", "CAL_HOLD_TIME[1]", "CAL_HOLD_TIME[0]", "PRESCALE_CLR", "CLK_OFF");

            // Registers 39 to 40 are eight sensitivity registers of one byte each. 3E, 3F and 40
            // are also the first three entries of DreadLockRegister.
            m_dicReg["39"] = new("39", false, false, "SENSITIVITY1"
                               , "SSTVT01[7]", "SSTVT01[6]", "SSTVT01[5]", "SSTVT01[4]", "SSTVT01[3]", "SSTVT01[2]", "SSTVT01[1]", "SSTVT01[0]");

            m_dicReg["3A"] = new("3A", false, false, "SENSITIVITY2"
                               , "SSTVT02[7]", "SSTVT02[6]", "SSTVT02[5]", "SSTVT02[4]", "SSTVT02[3]", "SSTVT02[2]", "SSTVT02[1]", "SSTVT02[0]");

            m_dicReg["3B"] = new("3B", false, false, "SENSITIVITY3"
                               , "SSTVT03[7]", "SSTVT03[6]", "SSTVT03[5]", "SSTVT03[4]", "SSTVT03[3]", "SSTVT03[2]", "SSTVT03[1]", "SSTVT03[0]");

            m_dicReg["3C"] = new("3C", false, false, "SENSITIVITY4"
                               , "SSTVT04[7]", "SSTVT04[6]", "SSTVT04[5]", "SSTVT04[4]", "SSTVT04[3]", "SSTVT04[2]", "SSTVT04[1]", "SSTVT04[0]");

            m_dicReg["3D"] = new("3D", false, false, "SENSITIVITY5"
                               , "SSTVT05[7]", "SSTVT05[6]", "SSTVT05[5]", "SSTVT05[4]", "SSTVT05[3]", "SSTVT05[2]", "SSTVT05[1]", "SSTVT05[0]");

            m_dicReg["3E"] = new("3E", false, false, "SENSITIVITY6"
                               , "SSTVT06[7]", "SSTVT06[6]", "SSTVT06[5]", "SSTVT06[4]", "SSTVT06[3]", "SSTVT06[2]", "SSTVT06[1]", "SSTVT06[0]");

            m_dicReg["3F"] = new("3F", false, false, "SENSITIVITY7"
                               , "SSTVT07[7]", "SSTVT07[6]", "SSTVT07[5]", "SSTVT07[4]", "SSTVT07[3]", "SSTVT07[2]", "SSTVT07[1]", "SSTVT07[0]");

            m_dicReg["40"] = new("40", false, false, "SENSITIVITY8"
                               , "SSTVT08[7]", "SSTVT08[6]", "SSTVT08[5]", "SSTVT08[4]", "SSTVT08[3]", "SSTVT08[2]", "SSTVT08[1]", "SSTVT08[0]");

            // Registers 41 and 42 each pack four two-bit fields.
            m_dicReg["41"] = new("41", false, false, "CAL_BF_SPEED"
                               , "RND_BF_UP[1]", "RND_BF_UP[0]", "RND_BF_DOWN[1]", "RND_BF_DOWN[0]", "SEN_BF_UP[1]", "SEN_BF_UP[0]", "SEN_BF_DOWN[1]", "SEN_BF_DOWN[0]");

            m_dicReg["42"] = new("42", false, false, "CAL_BS_SPEED"
                               , "RND_BS_UP[1]", "RND_BS_UP[0]", "RND_BS_DOWN[1]", "RND_BS_DOWN[0]", "SEN_BS_UP[1]", "SEN_BS_UP[0]", "SEN_BS_DOWN[1]", "SEN_BS_DOWN[0]");

            // Registers 43 to 46 each hold two four-bit PWM fields, the odd-numbered one first:
            // PWM_D1 over PWM_D0, up to PWM_D7 over PWM_D6.
            m_dicReg["43"] = new("43", false, false, "PWM_CTRL1"
                               , "PWM_D1[3]", "PWM_D1[2]", "PWM_D1[1]", "PWM_D1[0]", "PWM_D0[3]", "PWM_D0[2]", "PWM_D0[1]", "PWM_D0[0]");

            m_dicReg["44"] = new("44", false, false, "PWM_CTRL2"
                               , "PWM_D3[3]", "PWM_D3[2]", "PWM_D3[1]", "PWM_D3[0]", "PWM_D2[3]", "PWM_D2[2]", "PWM_D2[1]", "PWM_D2[0]");

            m_dicReg["45"] = new("45", false, false, "PWM_CTRL3"
                               , "PWM_D5[3]", "PWM_D5[2]", "PWM_D5[1]", "PWM_D5[0]", "PWM_D4[3]", "PWM_D4[2]", "PWM_D4[1]", "PWM_D4[0]");

            m_dicReg["46"] = new("46", false, false, "PWM_CTRL4"
                               , "PWM_D7[3]", "PWM_D7[2]", "PWM_D7[1]", "PWM_D7[0]", "PWM_D6[3]", "PWM_D6[2]", "PWM_D6[1]", "PWM_D6[0]");

            m_dicReg["47"] = new("47", true, false, "SENSITIVITY_LOOP"
                               , "SSTVT_LOOP[7]", "SSTVT_LOOP[6]", "SSTVT_LOOP[5]", "SSTVT_LOOP[4]", "SSTVT_LOOP[3]", "SSTVT_LOOP[2]", "SSTVT_LOOP[1]", "SSTVT_LOOP[0]");

            // The first position holds TUNE_SIGN, and the remaining seven hold TUNED_SSTVT.
            m_dicReg["48"] = new("48", true, false, "SENSITIVITY_TUNE"
                               , "TUNE_SIGN", "TUNED_SSTVT[6]", "TUNED_SSTVT[5]", "TUNED_SSTVT[4]", "TUNED_SSTVT[3]", "TUNED_SSTVT[2]", "TUNED_SSTVT[1]", "TUNED_SSTVT[0]");

            // Register 49 names only its first and last positions, and 4A names only its last
            // four. SetBitEnabled enables exactly the named ones for restricted logins.
            m_dicReg["49"] = new("49", true, false, "LDO_CAP_FLAG"
                               , "LDO_CAP_FLAG1", "", "", "", "", "", "", "LDO_CAP_FLAG0");

            m_dicReg["4A"] = new("4A", true, false, "LDO_CAP_CTRL"
                               , "", "", "", "", "LDO_CAP_CTRL3", "LDO_CAP_CTRL2", "LDO_CAP_CTRL1", "LDO_CAP_CTRL0");

            m_dicReg["4F"] = new("4F", false, false, "PORT_MODE"
                               , "PMOD_D8", "PMOD_D7", "PMOD_D6", "PMOD_D5", "PMOD_D4", "PMOD_D3", "PMOD_D2", "PMOD_D1");

            // Register 59 names five positions, yet SetBitEnabled leaves only S_BS_TEST and
            // RAM_CHK_START enabled for restricted logins.
            m_dicReg["59"] = new("59", true, false, "RAM_CTRL"
                               , "", "UP_TEST_STS", "DOWN_TEST_STS", "S_BS_TEST", "", "", "RAM_CHK_END", "RAM_CHK_START");

            m_dicReg["5A"] = new("5A", true, false, "RAM_DATA"
                               , "RAM_CHK_DATA[7]", "RAM_CHK_DATA[6]", "RAM_CHK_DATA[5]", "RAM_CHK_DATA[4]", "RAM_CHK_DATA[3]", "RAM_CHK_DATA[2]", "RAM_CHK_DATA[1]", "RAM_CHK_DATA[0]");

            // Two three-bit fields sit on either side of an unnamed fifth position, which
            // SetBitEnabled disables for restricted logins.
            m_dicReg["5B"] = new("5B", true, false, "FT_CTRL1"
                               , "FTCR23_START_OPT", "FTCSP_CNT_RESOL_OPT[2]", "FTCSP_CNT_RESOL_OPT[1]", "FTCSP_CNT_RESOL_OPT[0]", "", "FTRNDP_CNT_RESOL_OPT[2]", "FTRNDP_CNT_RESOL_OPT[1]", "FTRNDP_CNT_RESOL_OPT[0]");

            m_dicReg["5C"] = new("5C", true, false, "FT_CTRL2"
                               , "FTCR3_MD_OPT", "FTCR2_MD_OPT", "FTCR1_MD_OPT", "FTTPR_MD_OPT", "FTCR3_START_OPT", "FTCR2_START_OPT", "FTCR1_START_OPT", "FTTPR_START_OPT");

            // Every position of 5D is named, but SetBitEnabled disables all eight for restricted
            // logins.
            m_dicReg["5D"] = new("5D", true, false, "FT_STATE"
                               , "FT_STATE[2]", "FT_STATE[1]", "FT_STATE[0]", "FTCR23_RESULT_BIT", "FTCR3_RESULT_BIT", "FTCR2_RESULT_BIT", "FTCR1_RESULT_BIT", "FTTPR_RESULT_BIT");

            m_dicReg["5E"] = new("5E", true, false, "FT_CSPCNTMIN"
                               , "FTCSP_CNT_MIN_OPT[7]", "FTCSP_CNT_MIN_OPT[6]", "FTCSP_CNT_MIN_OPT[5]", "FTCSP_CNT_MIN_OPT[4]", "FTCSP_CNT_MIN_OPT[3]", "FTCSP_CNT_MIN_OPT[2]", "FTCSP_CNT_MIN_OPT[1]", "FTCSP_CNT_MIN_OPT[0]");

            m_dicReg["5F"] = new("5F", true, false, "FT_CSPCNTMAX"
                               , "FTCSP_CNT_MAX_OPT[7]", "FTCSP_CNT_MAX_OPT[6]", "FTCSP_CNT_MAX_OPT[5]", "FTCSP_CNT_MAX_OPT[4]", "FTCSP_CNT_MAX_OPT[3]", "FTCSP_CNT_MAX_OPT[2]", "FTCSP_CNT_MAX_OPT[1]", "FTCSP_CNT_MAX_OPT[0]");

            // Register 61 is the last address in RegLockRegister.
            m_dicReg["60"] = new("60", true, false, "FT_RNDPCNTMIN"
                               , "FTRNDP_CNT_MIN_OPT[7]", "FTRNDP_CNT_MIN_OPT[6]", "FTRNDP_CNT_MIN_OPT[5]", "FTRNDP_CNT_MIN_OPT[4]", "FTRNDP_CNT_MIN_OPT[3]", "FTRNDP_CNT_MIN_OPT[2]", "FTRNDP_CNT_MIN_OPT[1]", "FTRNDP_CNT_MIN_OPT[0]");

            m_dicReg["61"] = new("61", true, false, "FT_RNDPCNTMAX"
                               , "FTRNDP_CNT_MAX_OPT[7]", "FTRNDP_CNT_MAX_OPT[6]", "FTRNDP_CNT_MAX_OPT[5]", "FTRNDP_CNT_MAX_OPT[4]", "FTRNDP_CNT_MAX_OPT[3]", "FTRNDP_CNT_MAX_OPT[2]", "FTRNDP_CNT_MAX_OPT[1]", "FTRNDP_CNT_MAX_OPT[0]");

            // Registers 62 and 63 are the final addresses of DreadLockRegister and lie past the
            // end of RegLockRegister. Their unnamed positions are the ones SetBitEnabled clears.
            m_dicReg["62"] = new("62", true, false, "PERCENT_OUT"
                               , "PER_RD_1CH", "CH_SEL[3]", "CH_SEL[2]", "CH_SEL[1]", "CH_SEL[0]", "", "", "");

            m_dicReg["63"] = new("63", true, false, "COUNT_READ"
                               , "", "", "", "CNT_RD_EN_OPT", "MFM_SEL_OPT[3]", "MFM_SEL_OPT[2]", "MFM_SEL_OPT[1]", "MFM_SEL_OPT[0]");

            // Registers 64, 65 and 66, like A9 further down, name only their first and last
            // positions.
            m_dicReg["64"] = new("64", true, false, "UNLOCK_OP_EN"
                               , "UNLOCK_OP_EN[1]", "", "", "", "", "", "", "UNLOCK_OP_EN[0]");

            m_dicReg["65"] = new("65", true, false, "REG_UNLOCK"
                               , "REG_UNLOCK_A", "", "", "", "", "", "", "REG_UNLOCK_5");

            m_dicReg["66"] = new("66", true, false, "DREAD_UNLOCK"
                               , "DREAD_UNLOCK_A", "", "", "", "", "", "", "DREAD_UNLOCK_5");

            // Register 67 is the first address of BistLockRegister, which continues without gaps
            // through 77.
            m_dicReg["67"] = new("67", true, false, "SEN_INIT_OPT"
                               , "SDUTY_OP_EN", "ID_WR_DIS[1]", "ID_WR_DIS[0]", "GTH_OPT[1]", "GTH_OPT[0]", "CAL_HMODE", "PWM_OP_MODE", "SEN_INIT_OPT"); 

            m_dicReg["68"] = new("68", true, false, "INTERRUPT_OPT"
                               , "CS_FP_OPT[3]", "CS_FP_OPT[2]", "CS_FP_OP[1]", "CS_FP_OP[0]", "", "INTERRUPT_OPT[2]", "INTERRUPT_OPT[1]", "INTERRUPT_OPT[0]");

            m_dicReg["69"] = new("69", true, false, "TEXP_CTRL1"
                               , "", "", "", "BAD_ROP_MODE", "ACLR_OPT", "TEXP_RORT[1]", "TEXP_RORT[0]", "TEXP_OPT");

            m_dicReg["6A"] = new("6A", true, false, "TEXP_CTRL2"
                               , "TEXP_CH_SEL[7]", "TEXP_CH_SEL[6]", "TEXP_CH_SEL[5]", "TEXP_CH_SEL[4]", "TEXP_CH_SEL[3]", "TEXP_CH_SEL[2]", "TEXP_CH_SEL[1]", "TEXP_CH_SEL[0]");

            m_dicReg["6B"] = new("6B", true, false, "DTR_CTRL1"
                               , "DTR_TP_LIMIT[7]", "DTR_TP_LIMIT[6]", "DTR_TP_LIMIT[5]", "DTR_TP_LIMIT[4]", "DTR_TP_LIMIT[3]", "DTR_TP_LIMIT[2]", "DTR_TP_LIMIT[1]", "DTR_TP_LIMIT[0]");

            // Register 6B carries DTR_TP_LIMIT bits 7 to 0, and 6C carries bits 15 to 8. For
            // example, 6C = 0x12 and 6B = 0x34 together give the limit 0x1234, which is 4660.
            m_dicReg["6C"] = new("6C", true, false, "DTR_CTRL2"
                               , "DTR_TP_LIMIT[15]", "DTR_TP_LIMIT[14]", "DTR_TP_LIMIT[13]", "DTR_TP_LIMIT[12]", "DTR_TP_LIMIT[11]", "DTR_TP_LIMIT[10]", "DTR_TP_LIMIT[9]", "DTR_TP_LIMIT[8]");

            m_dicReg["6D"] = new("6D", true, false, "DTR_CTRL3"
                               , "DTR_PERIOD[3]", "DTR_PERIOD[2]", "DTR_PERIOD[1]", "DTR_PERIOD[0]", "DTR_OP_MODE3", "DTR_OP_MODE2", "DTR_OP_MODE1", "DT_RST_EN");

            // Registers 6E and 6F together name start bits for BIST1 to BIST11 plus
            // BIST_ALL_START.
            m_dicReg["6E"] = new("6E", true, false, "BIST_START1"
                               , "BIST8_START", "BIST7_START", "BIST6_START", "BIST5_START", "BIST4_START", "BIST3_START", "BIST2_START", "BIST1_START");

            m_dicReg["6F"] = new("6F", true, false, "BIST_START2"
                               , "BIST_ALL_START", "", "", "", "", "BIST11_START", "BIST10_START", "BIST9_START");

            // Register 70 holds a six-bit limit over a two-bit period. Register 71 holds two
            // two-bit fields over a four-bit limit.
            m_dicReg["70"] = new("70", true, false, "BIST5_CTRL1"
                               , "BIST5_JNLIMIT[5]", "BIST5_JNLIMIT[4]", "BIST5_JNLIMIT[3]", "BIST5_JNLIMIT[2]", "BIST5_JNLIMIT[1]", "BIST5_JNLIMIT[0]", "BIST5_PERIOD[1]", "BIST5_PERIOD[0]");

            m_dicReg["71"] = new("71", true, false, "BIST5_CTRL2"
                               , "TTEST_CAP[1]", "TTEST_CAP[0]", "TTEST_MODE[1]", "TTEST_MODE[0]", "BIST5_PLIMIT[3]", "BIST5_PLIMIT[2]", "BIST5_PLIMIT[1]", "BIST5_PLIMIT[0]");

            m_dicReg["72"] = new("72", true, false, "BIST7_CTRL"
                               , "TTEST_CH_SEL[7]", "TTEST_CH_SEL[6]", "TTEST_CH_SEL[5]", "TTEST_CH_SEL[4]", "TTEST_CH_SEL[3]", "TTEST_CH_SEL[2]", "TTEST_CH_SEL[1]", "TTEST_CH_SEL[0]");

            m_dicReg["73"] = new("73", true, false, "BIST9_CTRL1"
                               , "CTEST_MSEL_OPT", "CTEST_OP_MODE", "CTEST_OP_EN", "CTEST_MODE", "CTEST_TIME[3]", "CTEST_TIME[2]", "CTEST_TIME[1]", "CTEST_TIME[0]");

            m_dicReg["74"] = new("74", true, false, "BIST9_CTRL2"
                               , "CTEST_TLIMIT[7]", "CTEST_TLIMIT[6]", "CTEST_TLIMIT[5]", "CTEST_TLIMIT[4]", "CTEST_TLIMIT[3]", "CTEST_TLIMIT[2]", "CTEST_TLIMIT[1]", "CTEST_TLIMIT[0]");

            m_dicReg["75"] = new("75", true, false, "BIST9_CTRL3"
                               , "CTEST_OP_MSEL[3]", "CTEST_OP_MSEL[2]", "CTEST_OP_MSEL[1]", "CTEST_OP_MSEL[0]", "CTEST_OP_PERIOD[3]", "CTEST_OP_PERIOD[2]", "CTEST_OP_PERIOD[1]", "CTEST_OP_PERIOD[0]");

            m_dicReg["76"] = new("76", true, false, "CKTEST_CTRL1"
                               , "", "", "CKTEST_DIV[1]", "CKTEST_DIV[0]", "", "CKTEST_SEL[1]", "CKTEST_SEL[0]", "CKTEST_OUTEN");

            m_dicReg["77"] = new("77", true, false, "CKTEST_CTRL2"
                               , "CKT_MFMSEL[3]", "CKT_MFMSEL[2]", "CKT_MFMSEL[1]", "CKT_MFMSEL[0]", "CKT_CHSEL[3]", "CKT_CHSEL[2]", "CKT_CHSEL[1]", "CKT_CHSEL[0]");

            // BistLockRegister ends at 77, so 78 and every register from 79 through 90 fall in
            // none of the lock lists.
            m_dicReg["78"] = new("78", true, false, "BIST_ALL_SEQ"
                               , "", "", "", "", "", "BIST_ALL_SEQ[2]", "BIST_ALL_SEQ[1]", "BIST_ALL_SEQ[0]");

            // Registers 79 to 7B give each BIST a two-bit status. BIST4 has no status pair in
            // these three registers.
            m_dicReg["79"] = new("79", true, false, "BIST_STS1"
                               , "BIST5_STS[1]", "BIST5_STS[0]", "BIST3_STS[1]", "BIST3_STS[0]", "BIST2_STS[1]", "BIST2_STS[0]", "BIST1_STS[1]", "BIST1_STS[0]");

            m_dicReg["7A"] = new("7A", true, false, "BIST_STS2"
                               , "BIST9_STS[1]", "BIST9_STS[0]", "BIST8_STS[1]", "BIST8_STS[0]", "BIST7_STS[1]", "BIST7_STS[0]", "BIST6_STS[1]", "BIST6_STS[0]");

            m_dicReg["7B"] = new("7B", true, false, "BIST_STS3"
                               , "", "", "", "", "BIST11_STS[1]", "BIST11_STS[0]", "BIST10_STS[1]", "BIST10_STS[0]");

            // The eight bit names of 7C continue on the next line, and the argument count stays at
            // eight.
            m_dicReg["7C"] = new("7C", true, false, "BIST1_IRESULT"
                               , "up_0_check", "down_0_check", "bist1_up_result_11", "bist1_down_result_11", "bist1_up_result_10"
                               , "bist1_down_result_10", "bist1_up_result_01", "bist1_down_result_01");

            m_dicReg["7D"] = new("7D", true, false, "BIST2_IRESULT"
                               , "bist2_result_8", "bist2_result_7", "bist2_result_6", "bist2_result_5", "bist2_result_4", "bist2_result_3", "bist2_result_2", "bist2_result_1");

            m_dicReg["7E"] = new("7E", true, false, "BIST3_IRESULT1"
                               , "BIST3_IRESULT[7]", "BIST3_IRESULT[6]", "BIST3_IRESULT[5]", "BIST3_IRESULT[4]", "BIST3_IRESULT[3]", "BIST3_IRESULT[2]", "BIST3_IRESULT[1]", "BIST3_IRESULT[0]");

            // Only the last position of 7F is named, holding bit 8 of BIST3_IRESULT, so the result
            // is nine bits wide. For example, 7F = 0x01 and 7E = 0xFF give 0x1FF, which is 511.
            m_dicReg["7F"] = new("7F", true, false, "BIST3_IRESULT2"
                               , "", "", "", "", "", "", "", "BIST3_IRESULT[8]");

            m_dicReg["80"] = new("80", true, false, "BIST5_JITT_NUM1"
                               , "BIST5_JITT_NUM[7]", "BIST5_JITT_NUM[6]", "BIST5_JITT_NUM[5]", "BIST5_JITT_NUM[4]", "BIST5_JITT_NUM[3]", "BIST5_JITT_NUM[2]", "BIST5_JITT_NUM[1]", "BIST5_JITT_NUM[0]");

            // BIST5_JITT_NUM is ten bits wide, with bits 9 and 8 in the last two positions of 81.
            // For example, 81 = 0x03 and 80 = 0xFF give 0x3FF, which is 1023.
            m_dicReg["81"] = new("81", true, false, "BIST5_JITT_NUM2"
                               , "", "", "", "", "", "", "BIST5_JITT_NUM[9]", "BIST5_JITT_NUM[8]");

            m_dicReg["82"] = new("82", true, false, "BIST6_IRESULT"
                               , "", "", "", "", "", "BIST6_IRESULT[2]", "BIST6_IRESULT[1]", "BIST6_IRESULT[0]");

            m_dicReg["83"] = new("83", true, false, "BIST7_IRESULT_WP"
                               , "TTEST_IRESULT_WP[7]", "TTEST_IRESULT_WP[6]", "TTEST_IRESULT_WP[5]", "TTEST_IRESULT_WP[4]", "TTEST_IRESULT_WP[3]", "TTEST_IRESULT_WP[2]", "TTEST_IRESULT_WP[1]", "TTEST_IRESULT_WP[0]");

            m_dicReg["84"] = new("84", true, false, "BIST7_IRESULT_WOP"
                               , "BIST7_IRESULT_WOP[7]", "BIST7_IRESULT_WOP[6]", "BIST7_IRESULT_WOP[5]", "BIST7_IRESULT_WOP[4]", "BIST7_IRESULT_WOP[3]", "BIST7_IRESULT_WOP[2]", "BIST7_IRESULT_WOP[1]", "BIST7_IRESULT_WOP[0]");

            m_dicReg["85"] = new("85", true, false, "BIST8_IRESULT"
                               , "", "", "", "", "BIST8_IRESULT[3]", "BIST8_IRESULT[2]", "BIST8_IRESULT[1]", "BIST8_IRESULT[0]");
            
            m_dicReg["86"] = new("86", true, false, "BIST9_IRESULT1"
                               , "BIST9_IRESULT[7]", "BIST9_IRESULT[6]", "BIST9_IRESULT[5]", "BIST9_IRESULT[4]", "BIST9_IRESULT[3]", "BIST9_IRESULT[2]", "BIST9_IRESULT[1]", "BIST9_IRESULT[0]");
            
            // BIST9_IRESULT is split across 86 and 87 in the same way as BIST3_IRESULT, giving a
            // maximum of 511.
            m_dicReg["87"] = new("87", true, false, "BIST9_IRESULT2"
                               , "", "", "", "", "", "", "", "BIST9_IRESULT[8]");

            m_dicReg["88"] = new("88", true, false, "BIST10_IRESULT"
                               , "", "", "", "", "BIST10_IRESULT_F", "BIST10_IRESULT_A", "BIST10_IRESULT_5", "BIST10_IRESULT_0");

            m_dicReg["89"] = new("89", true, false, "ALARM1"
                               , "", "", "", "", "BIST11_STS3[1]", "BIST11_STS3[0]", "BIST11_STS1[1]", "BIST11_STS1[0]");

            m_dicReg["8A"] = new("8A", true, false, "ALARM2"
                               , "TEXP_STS[7]", "TEXP_STS[6]", "TEXP_STS[5]", "TEXP_STS[4]", "TEXP_STS[3]", "TEXP_STS[2]", "TEXP_STS[1]", "TEXP_STS[0]");

            m_dicReg["8B"] = new("8B", true, false, "ALARM3"
                               , "DTR_STS[7]", "DTR_STS[6]", "DTR_STS[5]", "DTR_STS[4]", "DTR_STS[3]", "DTR_STS[2]", "DTR_STS[1]", "DTR_STS[0]");

            m_dicReg["8C"] = new("8C", true, false, "CTEST_COUNT1"
                               , "CTEST_COUNT[7]", "CTEST_COUNT[6]", "CTEST_COUNT[5]", "CTEST_COUNT[4]", "CTEST_COUNT[3]", "CTEST_COUNT[2]", "CTEST_COUNT[1]", "CTEST_COUNT[0]");

            // The first two positions of 8D are unnamed, so CTEST_COUNT is fourteen bits wide with
            // a maximum of 0x3FFF, which is 16383. CTEST_REF_COUNT in 8E and 8F follows the same
            // layout.
            m_dicReg["8D"] = new("8D", true, false, "CTEST_COUNT2"
                               , "", "", "CTEST_COUNT[13]", "CTEST_COUNT[12]", "CTEST_COUNT[11]", "CTEST_COUNT[10]", "CTEST_COUNT[9]", "CTEST_COUNT[8]");

            m_dicReg["8E"] = new("8E", true, false, "CTEST_REF_COUNT1"
                               , "CTEST_REF_COUNT[7]", "CTEST_REF_COUNT[6]", "CTEST_REF_COUNT[5]", "CTEST_REF_COUNT[4]", "CTEST_REF_COUNT[3]", "CTEST_REF_COUNT[2]", "CTEST_REF_COUNT[1]", "CTEST_REF_COUNT[0]");

            m_dicReg["8F"] = new("8F", true, false, "CTEST_REF_COUNT2"
                               , "", "", "CTEST_REF_COUNT[13]", "CTEST_REF_COUNT[12]", "CTEST_REF_COUNT[11]", "CTEST_REF_COUNT[10]", "CTEST_REF_COUNT[9]", "CTEST_REF_COUNT[8]");

            m_dicReg["90"] = new("90", true, false, "CTEST_SEN_SEL"
                               , "", "", "", "", "CTEST_SEN_SEL[3]", "CTEST_SEN_SEL[2]", "CTEST_SEN_SEL[1]", "CTEST_SEN_SEL[0]");

            // A9 is the only entry in this method whose second flag is true.
            m_dicReg["A9"] = new("A9", true, true, "BIST_UNLOCK"
                               , "BIST_UNLOCK_A", "", "", "", "", "", "", "BIST_UNLOCK_5");

            // AA is the single address past 90 that appears in BistLockRegister.
            m_dicReg["AA"] = new("AA", true, false, "FTC_CTRL"
                               , "", "", "FCTEST_STS[1]", "FCTEST_STS[0]", "FCTRST_OPT[1]", "FCTRST_OPT[0]", "BIST4_START", "SCAN_TEST");

            // Counts the dictionary after all the writes above. This method writes 106 distinct
            // keys, so the total is 106 unless the dictionary already held other keys.
            m_iTotalRegCnt = m_dicReg.Count;
        }

        /// <summary>
        /// Overwrites the BitEnabled arrays of ten registers for any login other than the two named
        /// ones, and leaves every array untouched otherwise. Each array is indexed like its
        /// register's bit-name list, with index 0 matching the first name. It looks up keys by
        /// indexer, so a missing key would throw KeyNotFoundException, which means RegistRegisters
        /// must have run first.
        /// </summary>
        public override void SetBitEnabled()
        {
            // The login has to differ from both ids for the block to run. An Admin or JALROREL
            // login skips it entirely, so those arrays keep whatever values they already had.
            if (Define.LoginId != Define.ELoginIds.Admin && Define.LoginId != Define.ELoginIds.JALROREL)
            {
                // For 05, 19, 1A, 49, 4A, 5B, 62 and 63, the false positions are exactly those
                // with an empty bit name. In 05 that means positions 4 and 7.
                m_dicReg["05"].BitEnabled = [true, true, true, true, false, true, true, false];
                m_dicReg["19"].BitEnabled = [false, true, true, true, true, true, true, true];
                m_dicReg["1A"].BitEnabled = [false, false, true, true, true, true, true, true];
                m_dicReg["49"].BitEnabled = [true, false, false, false, false, false, false, true];
                m_dicReg["4A"].BitEnabled = [false, false, false, false, true, true, true, true];
                // Beyond its two unnamed positions, 59 also clears the named UP_TEST_STS,
                // DOWN_TEST_STS and RAM_CHK_END, leaving only positions 3 and 7 enabled.
                m_dicReg["59"].BitEnabled = [false, false, false, true, false, false, false, true];
                m_dicReg["5B"].BitEnabled = [true, true, true, true, false, true, true, true];
                // Every position of 5D is disabled even though all eight are named.
                m_dicReg["5D"].BitEnabled = [false, false, false, false, false, false, false, false];
                m_dicReg["62"].BitEnabled = [true, true, true, true, true, false, false, false];
                m_dicReg["63"].BitEnabled = [false, false, false, true, true, true, true, true];
            }
        }
    }
}
