/*
 * Locates named bit fields in the registers of a device reached through a Zephyr_Advanced link,
 * and reads or writes those fields. The link carries bits as strings of '0' and '1' characters.
 * The constructor fills regMap once, keyed by a field name plus an optional PLL, output or DAC
 * number, and the named getters and setters look their key up there. Reads run getParam → getByte
 * → getRegister → readDut. Writes run setParam → setRegister, which reads the whole register,
 * splices the new bits in through setByte and setData, and sends it back with writeDut. reverse
 * switches between the order bits travel in and the order used for slicing, and field values come
 * back as binary strings with the most significant bit first.
 */
namespace BradeDor
{
  public class DutComm
  { 
    /// <summary>
    /// Immutable locator of one bit field: the register, the 8-bit group it starts in, the bit
    /// offset within the fetched bytes, and the width in bits. getParam and setByte fetch ceil(size
    /// / 8) bytes, so zeroThBitNum + size must stay within them. Every entry in initDictionary
    /// meets this; FracDivVal is the tightest fit, at offset 4 with 28 bits filling all 32 fetched
    /// bits.
    /// </summary>
    public class Parameter 
    { 
      /// <summary>
      /// Register index; readDut and writeDut send it as four binary digits, and every entry uses
      /// 0x0 to 0xF.
      /// </summary>
      private int regNum; 
      /// <summary>
      /// Index of the first 8-character group in the reversed string readDut returns, so byte 0 is
      /// the last eight bits received.
      /// </summary>
      private int byteNum; 
      /// <summary>
      /// Offset of the field's least significant bit within the concatenated fetched bytes; setData
      /// writes the value reversed so this position holds bit 0.
      /// </summary>
      private int zeroThBitNum;
      /// <summary>
      /// Width in bits; it also fixes how many bytes are fetched, e.g. 15 for AdcValue gives
      /// ceil(15 / 8) = 2 bytes.
      /// </summary>
      private int size; 

      public Parameter(int regNum, int byteNum, int zeroThBitNum, int size)
      {
        this.regNum = regNum;
        this.byteNum = byteNum;
        this.zeroThBitNum = zeroThBitNum;
        this.size = size;
      }

      public int getRegNum() 
      {
        return regNum;
      }
      
      public int getByteNum() 
      {
        return byteNum;
      }

      public int getZeroThBitNum()
      {
        return zeroThBitNum;
      }

      public int getSize()
      {
        return size;
      }
    } 

    /// <summary>
    /// When true, dictionary setup and the read and splice steps print their intermediate values to
    /// the console.
    /// </summary>
    private bool isDebug;
    /// <summary>
    /// Link used for every register exchange through WriteFTDI and ReadFTDI, and for the
    /// per-register size from registers.getRegSize.
    /// </summary>
    private Zephyr_Advanced za;
    /// <summary>
    /// Field key to location; filled once in the constructor and only read afterwards.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, Parameter> regMap;

    /// <summary>
    /// Builds the whole field table before returning; initDictionary uses Dictionary.Add, so a
    /// repeated key would throw ArgumentException and no object would be created.
    /// </summary>
    public DutComm(Zephyr_Advanced zaInstance)
    {
      za = zaInstance;

      regMap = new System.Collections.Generic.Dictionary<string, Parameter>();

      initDictionary();
    }

    /// <summary>
    /// PU, RefSel and PLL_lock put both PLLs in one register at different bits. Every other per-PLL
    /// field of PLL 1 lives in register 0x6, 0x7, 0xB or 0xC, and its PLL 2 twin sits in 0x8, 0x9,
    /// 0xD or 0xE at the same byte and bit.
    /// </summary>
    private void initDictionary()
    {
      regMap.Add(getKeyN(1), new Parameter(0x7, 0x4, 0x5, 0x3));
      regMap.Add(getKeyN(2), new Parameter(0x9, 0x4, 0x5, 0x3));

      regMap.Add(getKeyM(1), new Parameter(0x7, 0x3, 0x5, 0x3));
      regMap.Add(getKeyM(2), new Parameter(0x9, 0x3, 0x5, 0x3));

      regMap.Add(getKeyS(1), new Parameter(0x7, 0x2, 0x5, 0x2));
      regMap.Add(getKeyS(2), new Parameter(0x9, 0x2, 0x5, 0x2));

      // Fsel takes bits 0 to 4 of byte 3 and M takes bits 5 to 7, so together they fill that byte
      // of register 0x7 or 0x9.
      regMap.Add(getKeyFsel(1), new Parameter(0x7, 0x3, 0x0, 0x5));
      regMap.Add(getKeyFsel(2), new Parameter(0x9, 0x3, 0x0, 0x5));

      regMap.Add(getKeyPU(1), new Parameter(0x2, 0x0, 0x0, 0x2));
      regMap.Add(getKeyPU(2), new Parameter(0x2, 0x0, 0x2, 0x2));

      regMap.Add(getKeyVco_pu(1), new Parameter(0x6, 0x0, 0x2, 0x1));
      regMap.Add(getKeyVco_pu(2), new Parameter(0x8, 0x0, 0x2, 0x1));

      regMap.Add(getKeyXtal_enable(), new Parameter(0x3, 0x3, 0x2, 0x1));
      regMap.Add(getKeyXtal2_enable(), new Parameter(0xA, 0x1, 0x0, 0x1));

      regMap.Add(getKeyFbdiv_pu(1), new Parameter(0x6, 0x0, 0x1, 0x1));
      regMap.Add(getKeyFbdiv_pu(2), new Parameter(0x8, 0x0, 0x1, 0x1));

      regMap.Add(getKeyRefSel(1), new Parameter(0x2, 0x0, 0x4, 0x2));
      regMap.Add(getKeyRefSel(2), new Parameter(0x2, 0x0, 0x6, 0x2));

      regMap.Add(getKeyAdcSel(), new Parameter(0xC, 0x3, 0x2, 0x3));

      regMap.Add(getKeyAdc_result_size(), new Parameter(0xE, 0x3, 0x4, 0x2));
      regMap.Add(getKeyAdc_clk_select(), new Parameter(0xE, 0x3, 0x2, 0x2));
      regMap.Add(getKeyKvco_band(1), new Parameter(0xC, 0x3, 0x7, 0x1));
      regMap.Add(getKeyKvco_band(2), new Parameter(0xE, 0x3, 0x7, 0x1));

      regMap.Add(getKeyReset_fbdiv(1), new Parameter(0x7, 0x1, 0x6, 0x1));
      regMap.Add(getKeyReset_fbdiv(2), new Parameter(0x9, 0x1, 0x6, 0x1));
      regMap.Add(getKeyOutput1_2Reset(1), new Parameter(0x7, 0x1, 0x5, 0x1));
      regMap.Add(getKeyOutput1_2Reset(2), new Parameter(0x9, 0x1, 0x5, 0x1));
      regMap.Add(getKeyForceReset(1), new Parameter(0x7, 0x1, 0x4, 0x1));
      regMap.Add(getKeyForceReset(2), new Parameter(0x9, 0x1, 0x4, 0x1));

      regMap.Add(getKeyAdc_power(), new Parameter(0xC, 0x3, 0x5, 0x1));
      regMap.Add(getKeyAdc_convert(), new Parameter(0x3, 0x1, 0x7, 0x1));
      regMap.Add(getKeyAdc_done(), new Parameter(0xF, 0x2, 0x0, 0x1));

      // The 15-bit value spans bytes 0 and 1 of register 0xF, so getParam fetches two bytes and
      // keeps the first 15 bits.
      regMap.Add(getKeyAdcValue(), new Parameter(0xF, 0x0, 0x0, 0xF));

      regMap.Add(getKeyIntDivVal(1), new Parameter(0x6, 0x4, 0x0, 0x8));
      regMap.Add(getKeyIntDivVal(2), new Parameter(0x8, 0x4, 0x0, 0x8));

      // The 28 bits start at bit 4 of byte 0 and fill through byte 3, leaving bits 0 to 3 of byte
      // 0 for Fbdiv_pu and Vco_pu. IntDivVal takes byte 4 of the same register, which gives the
      // 8.28 split that getFbdiv and setFbdiv use.
      regMap.Add(getKeyFracDivVal(1), new Parameter(0x6, 0x0, 0x4, 0x1C));
      regMap.Add(getKeyFracDivVal(2), new Parameter(0x8, 0x0, 0x4, 0x1C));

      regMap.Add(getKeyXtal_cap(), new Parameter(0x4, 0x1, 0x4, 0x3));
      regMap.Add(getKeyXtal2_cap(), new Parameter(0xA, 0x1, 0x4, 0x3));

      regMap.Add(getKeyXtal_gain(), new Parameter(0x4, 0x1, 0x0, 0x4));
      regMap.Add(getKeyXtal2_gain(), new Parameter(0xA, 0x1, 0x1, 0x3));

      regMap.Add(getKeyVtune_ref(1), new Parameter(0xC, 0x3, 0x6, 0x1));
      regMap.Add(getKeyVtune_ref(2), new Parameter(0xE, 0x3, 0x6, 0x1));

      regMap.Add(getKeyPllLock(1), new Parameter(0xF, 0x2, 0x5, 0x1));
      regMap.Add(getKeyPllLock(2), new Parameter(0xF, 0x2, 0x6, 0x1));

      regMap.Add(getKeyOE(1), new Parameter(0x2, 0x1, 0x1, 0x1));
      regMap.Add(getKeyOE(2), new Parameter(0x2, 0x1, 0x3, 0x1));
      regMap.Add(getKeyOE(3), new Parameter(0x2, 0x1, 0x5, 0x1));
      regMap.Add(getKeyOE(4), new Parameter(0x2, 0x1, 0x7, 0x1));

      regMap.Add(getKeyOEOverride(1), new Parameter(0x2, 0x1, 0x0, 0x1));
      regMap.Add(getKeyOEOverride(2), new Parameter(0x2, 0x1, 0x2, 0x1));
      regMap.Add(getKeyOEOverride(3), new Parameter(0x2, 0x1, 0x4, 0x1));
      regMap.Add(getKeyOEOverride(4), new Parameter(0x2, 0x1, 0x6, 0x1));

      regMap.Add(getKeyOERef(), new Parameter(0x2, 0x2, 0x1, 0x1));
      regMap.Add(getKeyOERef_override(), new Parameter(0x2, 0x2, 0x0, 0x1));

      regMap.Add(getKeyChip_id(), new Parameter(0x0, 0x3, 0x4, 0x4));

      regMap.Add(getKeyXtal_ftrim(), new Parameter(0x4, 0x1, 0x7, 0x1));
      regMap.Add(getKeyXtal2_ftrim(), new Parameter(0xA, 0x1, 0x7, 0x1));

      // DacTrim0 is a 4-bit field at bits 0 to 3 of byte 0; the loops below pack DacTrim1 to
      // DacTrim27 as 2-bit fields after it.
      regMap.Add(getKeyDacTrim(1, 0), new Parameter(0xB, 0x0, 0x0, 0x4));
      regMap.Add(getKeyDacTrim(2, 0), new Parameter(0xD, 0x0, 0x0, 0x4));

      // zerothBit advances by 2 modulo 8 from its start of 2, so DacTrim1 begins at bit 4 and
      // every fourth entry wraps to bit 0. byteNum steps up when (dacNum + 2) % 4 == 1, that is at
      // dacNum 3, 7 and 11, exactly the entries that wrap. Trace: 1 → byte 0 bit 4, 2 → byte 0 bit
      // 6, 3 → byte 1 bit 0, 14 → byte 3 bit 6.
      int pll = 1;
      int dacNum = 1;
      int byteNum = 0;
      int regNum = 0xB;
      int zerothBit = 0x2;
      for (; dacNum < 28; dacNum++)
      {
        regNum = dacNum < 15 ? 0xB : 0xC;
        byteNum = (dacNum + 2) % 4 == 1 ? byteNum + 1 : byteNum;
        // At dacNum 15 the step rule first raises byteNum to 4, and this reset, which must come
        // after it, brings it back to 0 for the next register. DacTrim15 therefore lands at byte 0
        // bit 0 and DacTrim27 at byte 3 bit 0. That leaves bits 2 to 7 of byte 3 for AdcSel,
        // Adc_power, Vtune_ref and Kvco_band.
        byteNum = dacNum == 15 ? 0x0 : byteNum;
        zerothBit = ((zerothBit + 2) % 8);
        // Key example: pll 1, dacNum 12 gives "DacTrim121".
        regMap.Add(getKeyDacTrim(pll, dacNum), new Parameter(regNum, byteNum, zerothBit, 2));
        
        if (isDebug)
        {
          System.Console.Out.WriteLine("Initializing dacTrims...");
          System.Console.Out.WriteLine("dacNum : " + dacNum);
          System.Console.Out.WriteLine("regNum : " + regNum);
          System.Console.Out.WriteLine("byteNum: " + byteNum);
          System.Console.Out.WriteLine("zeroth : " + zerothBit);
        }

      }


      // Same walk for PLL 2 from register 0xD, so each dacNum gets the same byte and bit as PLL 1.
      // The start values must be reset because the first loop leaves byteNum at 3 and zerothBit at
      // 0. Left at 0, zerothBit would place DacTrim1 at bit 2.
      pll = 2;
      dacNum = 1;
      byteNum = 0x0;
      regNum = 0xD;
      zerothBit = 0x2;

      for (; dacNum < 28; dacNum++)
      {
        regNum = dacNum < 15 ? 0xD : 0xE;
        byteNum = (dacNum + 2) % 4 == 1 ? byteNum + 1 : byteNum;
        byteNum = dacNum == 15 ? 0x0 : byteNum;
        zerothBit = ((zerothBit + 2) % 8);
        regMap.Add(getKeyDacTrim(pll, dacNum), new Parameter(regNum, byteNum, zerothBit, 2));
      }
    }

    /// <summary>
    /// Each key builder appends its number to a fixed text, so getKeyN(1) is "N1". Getters and
    /// setters must use the same builder as initDictionary or the lookup throws
    /// KeyNotFoundException.
    /// </summary>
    private string getKeyN(int pll)
    {
      return "N" + pll;
    }
     
    private string getKeyM(int pll)
    {
      return "M" + pll;
    }

    private string getKeyS(int pll)
    {
      return "S" + pll;
    }

    private string getKeyFsel(int pll)
    {
      return "Fsel" + pll;
    }

    private string getKeyPU(int pll)
    {
      return "PU" + pll;
    }

    private string getKeyVco_pu(int pll)
    {
      return "Vco_pu" + pll;
    }

    private string getKeyXtal_enable()
    {
      return "Xtal_enable";
    }

    private string getKeyXtal2_enable()
    {
      return "Xtal2_enable";
    }

    private string getKeyFbdiv_pu(int pll)
    {
      return "Fbdiv_pu" + pll;
    }

    private string getKeyRefSel(int pll)
    {
      return "RefSel" + pll;
    }

    private string getKeyAdcSel()
    {
      return "AdcSel";
    }

    private string getKeyAdc_result_size()
    {
      return "Adc_result_size";
    }

    private string getKeyAdc_clk_select()
    {
      return "Adc_clk_select";
    }

    private string getKeyKvco_band(int pll)
    {
      return "Kvco_band" + pll;
    }

    private string getKeyReset_fbdiv(int pll)
    {
      return "Reset_fbdiv" + pll;
    }

    private string getKeyOutput1_2Reset(int pll)
    {
      return "Output1_2Reset" + pll;
    }

    private string getKeyForceReset(int pll)
    {
      return "ForceReset" + pll;
    }

    private string getKeyDacTrim(int pll, int dacNum)
    {
      // Concatenates left to right as text rather than adding numbers, and puts dacNum before pll:
      // pll 2, dacNum 15 gives "DacTrim152". Keys stay distinct because pll is a single digit
      // appended last.
      return "DacTrim" + dacNum + pll;
    }

    private string getKeyAdc_power()
    {
      return "Adc_power";
    }

    private string getKeyAdc_convert()
    {
      return "Adc_convert";
    }

    private string getKeyAdc_done()
    {
      return "Adc_done";
    }

    private string getKeyAdcValue()
    {
      return "AdcValue";
    }

    private string getKeyXtal_cap()
    {
      return "Xtal_cap";
    }

    private string getKeyXtal2_cap()
    {
      return "Xtal2_cap";
    }

    private string getKeyXtal_gain()
    {
      return "Xtal_gain";
    }

    private string getKeyXtal2_gain()
    {
      return "Xtal2_gain";
    }

    private string getKeyVtune_ref(int pll)
    {
      return "Vtune_ref" + pll;
    }

    private string getKeyPllLock(int pll)
    {
      return "PLL_lock" + pll;
    }

    private string getKeyOE(int output)
    {
      return "OE" + output;
    }

    private string getKeyOEOverride(int output)
    {
      return "OEOverride" + output;
    }

    private string getKeyOERef()
    {
      return "OERef";
    }

    private string getKeyOERef_override()
    {
      return "OERef_override";
    }

    private string getKeyChip_id()
    {
      return "Chip_id";
    }

    private string getKeyXtal_ftrim()
    {
      return "Xtal_ftrim";
    }

    private string getKeyXtal2_ftrim()
    {
      return "Xtal2_ftrim";
    }

    private string getKeyIntDivVal(int pll)
    {
      return "IntDivVal" + pll;
    }

    private string getKeyFracDivVal(int pll)
    {
      return "FracDivVal" + pll;
    }

    //Getters
    public string getN(int pll)
    {
      // Like each single-field getter below, looks up the key and returns getParam's binary
      // string, e.g. "101" for a value of 5 in a 3-bit field. A number with no entry, such as pll
      // 3, raises KeyNotFoundException, which the DeviceCommException handler does not catch.
      try
      {
        return getParam(regMap[getKeyN(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getM(int pll)
    {
      try
      {
        return getParam(regMap[getKeyM(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getS(int pll)
    {
      try
      {
        return getParam(regMap[getKeyS(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getFsel(int pll)
    {
      try
      {
        return getParam(regMap[getKeyFsel(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getPU(int pll)
    {
      try
      {
        return getParam(regMap[getKeyPU(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getVco_pu(int pll)
    {
      try
      {
        return getParam(regMap[getKeyVco_pu(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getXtal_enable()
    {
      try
      {
        return getParam(regMap[getKeyXtal_enable()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getXtal2_enable()
    {
      try
      {
        return getParam(regMap[getKeyXtal2_enable()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getFbdiv_pu(int pll)
    {
      try
      {
        return getParam(regMap[getKeyFbdiv_pu(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getRefSel(int pll)
    {
      try
      {
        return getParam(regMap[getKeyRefSel(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getAdcSel()
    {
      try
      {
        return getParam(regMap[getKeyAdcSel()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getAdc_result_size()
    {
      try
      {
        return getParam(regMap[getKeyAdc_result_size()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getAdc_clk_select()
    {
      try
      {
        return getParam(regMap[getKeyAdc_clk_select()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getKvco_band(int pll)
    {
      try
      {
        return getParam(regMap[getKeyKvco_band(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getReset_fbdiv(int pll)
    {
      try
      {
        return getParam(regMap[getKeyReset_fbdiv(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getOutput1_2Reset(int pll)
    {
      try
      {
        return getParam(regMap[getKeyOutput1_2Reset(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getForceReset(int pll)
    {
      try
      {
        return getParam(regMap[getKeyForceReset(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getDacTrim(int pll, int dacNum)
    {
      try
      {
        return getParam(regMap[getKeyDacTrim(pll, dacNum)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getAdc_power()
    {
      try
      {
        return getParam(regMap[getKeyAdc_power()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getAdc_convert()
    {
      try
      {
        return getParam(regMap[getKeyAdc_convert()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getAdc_done()
    {
      try
      {
        return getParam(regMap[getKeyAdc_done()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getAdcValue()
    {
      try
      {
        return getParam(regMap[getKeyAdcValue()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getXtal_cap()
    {
      try
      {
        return getParam(regMap[getKeyXtal_cap()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getXtal2_cap()
    {
      try
      {
        return getParam(regMap[getKeyXtal2_cap()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getXtal_gain()
    {
      try
      {
        return getParam(regMap[getKeyXtal_gain()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getXtal2_gain()
    {
      try
      {
        return getParam(regMap[getKeyXtal2_gain()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getVtune_ref(int pll)
    {
      try
      {
        return getParam(regMap[getKeyVtune_ref(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getPllLock(int pll)
    {
      try
      {
        return getParam(regMap[getKeyPllLock(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getOE(int output)
    {
      try
      {
        return getParam(regMap[getKeyOE(output)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getOEOverride(int output)
    {
      try
      {
        return getParam(regMap[getKeyOEOverride(output)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getOERef()
    {
      try
      {
        return getParam(regMap[getKeyOERef()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getOERef_override()
    {
      try
      {
        return getParam(regMap[getKeyOERef_override()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getChip_id()
    {
      try
      {
        return getParam(regMap[getKeyChip_id()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getXtal_ftrim()
    {
      try
      {
        return getParam(regMap[getKeyXtal_ftrim()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getXtal2_ftrim()
    {
      try
      {
        return getParam(regMap[getKeyXtal2_ftrim()]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getIntDivVal(int pll)
    {
      try
      {
        return getParam(regMap[getKeyIntDivVal(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    public string getFracDivVal(int pll)
    {
      try
      {
        return getParam(regMap[getKeyFracDivVal(pll)]);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    /// <summary>
    /// Combines one PLL's two divider fields into a number with 8 integer bits and 28 fraction
    /// bits. Each field read is its own readDut of register 0x6 or 0x8.
    /// </summary>
    public decimal getFbdiv(int pll)
    {
      try
      {
        Parameter p = regMap[getKeyIntDivVal(pll)];
        Parameter p2 = regMap[getKeyFracDivVal(pll)];

        // Both strings are binary with the most significant bit first, so base-2 parsing yields
        // the raw field values; 28 bits fit in an int.
        int intVal = System.Convert.ToInt32(getParam(p), 2);
        int fracVal = System.Convert.ToInt32(getParam(p2), 2);
        
        // Field values 0 to 22 are read as 256 to 278, so the integer part ranges from 23 to 278;
        // a field value of 5 gives 261.
        if (intVal < 0x17)
          intVal += 0x100;

        // 0x100000 * 0x100 is 2^28 = 268435456, so a fraction field of 0x8000000 adds 0.5, and
        // with integer field 5 the result is 261.5.
        return intVal + ((decimal)fracVal / (decimal)(0x100000*0x100));
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }



    //Setters

    public void setN(int pll, int val)
    {
      
      // Like each single-field setter below, looks up the key and has setParam read the register,
      // replace only this field and write the register back. val must be non-negative and fit in
      // the field's width for the splice to keep the register length unchanged.
      try
      {
        setParam(regMap[getKeyN(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setM(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyM(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setS(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyS(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setFsel(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyFsel(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setPU(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyPU(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setVco_pu(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyVco_pu(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setXtal_enable(int val)
    {
      
      try
      {
        setParam(regMap[getKeyXtal_enable()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setXtal2_enable(int val)
    {
      
      try
      {
        setParam(regMap[getKeyXtal2_enable()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setFbdiv_pu(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyFbdiv_pu(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setRefSel(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyRefSel(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setAdcSel(int val)
    {
      
      try
      {
        setParam(regMap[getKeyAdcSel()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setAdc_result_size(int val)
    {
      
      try
      {
        setParam(regMap[getKeyAdc_result_size()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setAdc_clk_select(int val)
    {
      
      try
      {
        setParam(regMap[getKeyAdc_clk_select()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setKvco_band(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyKvco_band(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setReset_fbdiv(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyReset_fbdiv(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setOutput1_2Reset(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyOutput1_2Reset(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setForceReset(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyForceReset(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setDacTrim(int pll, int dacNum, int val)
    {
      
      try
      {
        setParam(regMap[getKeyDacTrim(pll, dacNum)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setAdc_power(int val)
    {
      
      try
      {
        setParam(regMap[getKeyAdc_power()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setAdc_convert(int val)
    {
      
      try
      {
        setParam(regMap[getKeyAdc_convert()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setAdc_done(int val)
    {
      
      try
      {
        setParam(regMap[getKeyAdc_done()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setXtal_cap(int val)
    {
      
      try
      {
        setParam(regMap[getKeyXtal_cap()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setXtal2_cap(int val)
    {
      
      try
      {
        setParam(regMap[getKeyXtal2_cap()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setXtal_gain(int val)
    {
      
      try
      {
        setParam(regMap[getKeyXtal_gain()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setXtal2_gain(int val)
    {
      
      try
      {
        setParam(regMap[getKeyXtal2_gain()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setVtune_ref(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyVtune_ref(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }
    
    public void setOE(int output, int val)
    {
      
      try
      {
        setParam(regMap[getKeyOE(output)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setOEOverride(int output, int val)
    {
      
      try
      {
        setParam(regMap[getKeyOEOverride(output)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setOERef(int val)
    {
      
      try
      {
        setParam(regMap[getKeyOERef()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setOERef_override(int val)
    {
      
      try
      {
        setParam(regMap[getKeyOERef_override()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setChip_id(int val)
    {
      
      try
      {
        setParam(regMap[getKeyChip_id()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setXtal_ftrim(int val)
    {
      
      try
      {
        setParam(regMap[getKeyXtal_ftrim()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setXtal2_ftrim(int val)
    {
      
      try
      {
        setParam(regMap[getKeyXtal2_ftrim()], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setIntDivVal(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyIntDivVal(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    public void setFracDivVal(int pll, int val)
    {
      
      try
      {
        setParam(regMap[getKeyFracDivVal(pll)], val);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }

    /// <summary>
    /// Inverse of getFbdiv. For 261.5, intVal is 261 and the fraction is 0.5 × 2^28 = 134217728.
    /// 261 % 256 = 5 is stored, and getFbdiv reads it back as 261.5.
    /// </summary>
    public void setFbdiv(int pll, decimal val)
    {
      
      try
      {
        // Both casts truncate toward zero, so fraction bits finer than 2^-28 are dropped rather
        // than rounded.
        int intVal = (int)val;
        decimal decimalPart = (val - (decimal)intVal) * (0x100000 * 0x100);       //8.28 fractional values
        int fracVal = (int)decimalPart;

        // Keeps the 8 bits the field holds. Values 23 to 278 come back unchanged through getFbdiv,
        // while 300 is stored as 44 and read back as 44.
        intVal %= 0x100;

        // Two separate read-modify-write passes on the same register, integer part first, so
        // between them the device holds the new integer part with the old fraction.
        setIntDivVal(pll, intVal);
        setFracDivVal(pll, fracVal);
      }
      catch (DeviceCommException)
      {
        throw;
      }
    }


    // ============ WRITE and READ FUNCTION ============ //

    string cmd_WRITE = "0010";
    /// <summary>
    /// Four-character opcodes that open each frame: cmd_WRITE for writeDut and cmd_READ for
    /// readDut.
    /// </summary>
    string cmd_READ = "0001";

    /// <summary>
    /// Expects data in the reversed order readDut returns, as setByte rebuilds it. The frame is
    /// opcode, 4-bit register, 4-bit size from za.registers, then the payload; four characters of
    /// reply follow.
    /// </summary>
    private void writeDut(int reg, string data)
    {
      try
      {
      // Reverse data
      data = reverse(data);                                    // Before write, reverse the data into Big Endian (since shift right register on DUT)

      // Send Write Command/Size/Data
        za.WriteFTDI(cmd_WRITE + System.Convert.ToString(reg, 2).PadLeft(4, '0') + System.Convert.ToString(za.registers.getRegSize(reg), 2).PadLeft(4, '0') + data);         // Write (4 bits - 0010) | Reg (4 bits) | Block Size (4 bits) | Payload (arbiturary bits)

      // Response ACK/NAK: 0000 acknowledges the write
        if (za.ReadFTDI(4) != "0000")
          throw new DeviceCommException("Register write not acknowledged.");
      }
      catch
      {
        // Any failure in the block, including the unacknowledged reply thrown above, is reported
        // through Debugger.print and replaced by a new DeviceCommException without the original
        // message.
        Debugger.print("Exception: writeDut()");
        throw new DeviceCommException();
      }
    }

    /// <summary>
    /// Returns the register as regSize * 8 characters in reversed order, retrying replies of the
    /// wrong length. Only DeviceCommException is reported in the handler; other exception types
    /// pass straight through.
    /// </summary>
    private string readDut(int reg)
    {
      try
      {
        string readFTDI_data = "";
        bool readSuccess = false;
        int failureCount = 0;
        // Register size in bytes; the reply must hold eight characters per byte, so a size of 5
        // expects 40 characters.
        int regSize = za.registers.getRegSize(reg);

        // Each pass resends the whole read request before reading again; failureCount allows three
        // retries, four attempts in all.
        while (!readSuccess)
        {
          // Send Read Command/Reg/Block Length
          za.WriteFTDI(cmd_READ + System.Convert.ToString(reg, 2).PadLeft(4, '0') + System.Convert.ToString(regSize, 2).PadLeft(4, '0'));     // Read (4 bits - 0001) | Reg (4 bits) | Block Size (4 bits)

          // Receive Data from USB
          readFTDI_data = za.ReadFTDI(regSize * 8);

          // A null reply fails at once without a retry.
          if (readFTDI_data == null)
            throw new DeviceCommException("USB communication failure.");

          // A reply that is too short or too long is retried while failureCount is below 3. On the
          // fourth attempt the else branch exits whatever the length, and the check after the loop
          // decides.
          if (readFTDI_data.Length != regSize * 8 && failureCount < 3)
          {
            Debugger.printvv("readDut errors: " + failureCount);
            failureCount++;
            continue;
          }
          else
          {
            readSuccess = true;
            break;
          }
        }

        // A fourth short read ends in DeviceCommException instead of passing a truncated string on
        // to the Substring calls.
        if (readFTDI_data.Length != regSize * 8)
          throw new DeviceCommException("USB communication failure.");

        // getByte and getParam index this reversed string, so byte 0 is the last group received.
        readFTDI_data = reverse(readFTDI_data);                                  // The FTDI data was just shifted in from DUT... reorder.


        return readFTDI_data;
      }
      catch (DeviceCommException e)
      {
        Debugger.print("Exception: readDut()");
        throw e;
      }
    }

    /// <summary>
    /// Reverses readDut's result once more, so callers get the register in the order it arrived;
    /// any exception becomes a DeviceCommException without a message.
    /// </summary>
    public string getRegisterContents(int regNum)
    {
      try
      {
        return reverse(readDut(regNum));
      }
      catch
      {
        throw new DeviceCommException();
      }
    }

    // ============ READ FUNCTION ============ //

    private string getRegister(int regNum)
    {
      try
      {
        return readDut(regNum);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }


    }

    /// <summary>
    /// Slices eight characters at 8 * byteNum from a fresh register read, so each call costs one
    /// readDut. A byteNum past the register's length makes Substring throw
    /// ArgumentOutOfRangeException, which the handler does not catch.
    /// </summary>
    internal string getByte(int regNum, int byteNum)
    {
      try
      {
        string regData = getRegister(regNum);

        if (isDebug)
        {
          System.Console.Out.WriteLine("byteNum: " + byteNum);
          System.Console.Out.WriteLine("regData: " + regData);
        }

        return regData.Substring(8 * byteNum, 8);
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    /// <summary>
    /// Fetches the field's bytes one getByte at a time, so FracDivVal costs four full register
    /// reads. It then cuts size bits at zeroThBitNum and reverses them.
    /// </summary>
    internal string getParam(Parameter p)
    {
      try
      {
        // Byte count from the width alone: 1 to 8 bits give 1, 15 gives 2, 28 gives 4.
        int byteCount = (int)System.Math.Ceiling((double)p.getSize() / 8);

        if (isDebug)
          System.Console.Out.WriteLine("numOfBytes: " + byteCount);

        string byteData = "";

        if (isDebug)
        {
          System.Console.Out.WriteLine("Getter Param info ....");
          System.Console.Out.WriteLine("reg        : " + p.getRegNum());
          System.Console.Out.WriteLine("byteNum    : " + p.getByteNum());
          System.Console.Out.WriteLine("zerothBit  : " + p.getZeroThBitNum());
        }

        for (int i = 0; i < byteCount; i++)
          byteData = byteData + getByte(p.getRegNum(), (i + p.getByteNum()));

        // For N1 (byte 4, bit 5, size 3), a byte string "00000011" yields "011" from offsets 5 to
        // 7.
        string param = byteData.Substring(p.getZeroThBitNum(), p.getSize());

        // Puts the highest bit first, so "011" becomes "110", which getFbdiv-style parsing reads
        // as 6.
        return reverse(param);
      }
      catch (DeviceCommException e)
      {
        // Bus errors are logged and passed on to the getters above.
        System.Console.WriteLine("Exception caught: {0}", e);
        throw;
      }
    }






    // ============ WRITE FUNCTION ============ //
    // p = parameter object
    // val = Converted data in DEC
    private void setRegister(Parameter p, int val)
    {
      // Read-modify-write: reading the register fresh lets every other field in it be written back
      // with its current value. The rebuilt string stays in the reversed order that writeDut
      // expects.
      try
      {
      // Read current register value before write
      string currRegData = getRegister(p.getRegNum());

      if (isDebug)
      {
        System.Console.Out.WriteLine("Param info ....");
        System.Console.Out.WriteLine("reg        : " + p.getRegNum());
        System.Console.Out.WriteLine("byteNum    : " + p.getByteNum());
        System.Console.Out.WriteLine("zerothBit  : " + p.getZeroThBitNum());
        System.Console.Out.WriteLine("currRegData: " + currRegData);
      }

      string newRegData = setByte(p, currRegData, val);

        if (isDebug)
        {
          System.Console.Out.WriteLine("reg        : " + p.getRegNum());
          System.Console.Out.WriteLine("currRegData: " + currRegData);
          System.Console.Out.WriteLine("newRegData : " + newRegData);
        }

      // Write register to device  
        writeDut(p.getRegNum(), newRegData);

        if (isDebug)
          System.Console.Out.WriteLine("exit");
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    /// <summary>
    /// Rebuilds the register string from three parts: the bytes before the field, the field's
    /// ceil(size / 8) bytes with the new value spliced in, and the bytes after. The result keeps
    /// the input's length as long as setData returns as many characters as it received.
    /// </summary>
    private string setByte(Parameter p, string regData, int val)
    {
      try
      {
      // Get the number of bytes for the requested value
        int numOfByte = (int)System.Math.Ceiling((double)p.getSize() / 8);

        if (isDebug)
          System.Console.Out.WriteLine("numOfBytes: " + numOfByte);

      // Extract the bytes before the relevant bytes
        string firstPart = regData.Substring(0, 8 * p.getByteNum());

      // Extract the relevant bytes
        string byteFirstPart = regData.Substring(8 * p.getByteNum(), 8 * numOfByte);

      // Extract the bytes after the relevant bytes
        string lastPart = regData.Substring(8 * (p.getByteNum() + numOfByte));

        string newbyteData = setData(p, byteFirstPart, val);

        if (isDebug)
          System.Console.Out.WriteLine("newByteData  :" + newbyteData);

        return firstPart + newbyteData + lastPart;
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    /// <summary>
    /// Replaces size characters at zeroThBitNum with val, least significant bit first, the mirror
    /// of getParam's final reverse.
    /// </summary>
    private string setData(Parameter p, string byteData, int val)
    {
      string firstPart, lastPart, param;

      try
      {
      // Beginning Data
        firstPart = byteData.Substring(0, p.getZeroThBitNum());
        lastPart = byteData.Substring(p.getZeroThBitNum() + p.getSize());

      // convert value to binary
        param = System.Convert.ToString(val, 2).PadLeft(p.getSize(), '0');

        if (isDebug)
        {
          System.Console.Out.WriteLine("Setting data...");
          System.Console.Out.WriteLine("regNum : " + p.getRegNum());
          System.Console.Out.WriteLine("byteNum: " + p.getByteNum());
          System.Console.Out.WriteLine("zeroth : " + p.getZeroThBitNum());
          System.Console.Out.WriteLine("value  : " + System.Convert.ToInt32(param,2));
        }

        // For N1 with val 6, "110" becomes "011" and lands at offsets 5 to 7, so getParam reads
        // back 6.
        param = reverse(param);

      return firstPart + param + lastPart;
      }
      catch (DeviceCommException e)
      {
        throw e;
      }
    }

    /// <summary>
    /// Entry point for every named setter; each call costs one readDut and one writeDut of the
    /// field's register.
    /// </summary>
    internal void setParam(Parameter p, int val)
    {
      try
      {
      if (isDebug)
        System.Console.Out.WriteLine("setting param...");
      setRegister(p, val);
      }
      catch(DeviceCommException)
      {
        throw;
      }
    }

    /// <summary>
    /// Character-by-character reversal that switches between the order bits travel in and the
    /// slicing order. Applied twice it returns the input, which getRegisterContents uses; an empty
    /// string stays empty.
    /// </summary>
    private string reverse(string str)
    {
      string newStr = "";
      int length = str.Length;

      for (int i = length - 1; i >= 0; i--)
        newStr = newStr + str.Substring(i, 1);

      return newStr;
    }
  }
}
