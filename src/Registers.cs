using System;
using System.Windows.Forms;

namespace BradeDor
{
    public class Registers
    {
        //// 0 0x000 - R0 0 register contain AD9578 Chip ID
        //// 1 0x001 - R1 0 register contain AD9578 Chip ID
        //// 2 0x002 - R2 0 register contain control for outputs and PLL nets
        //// 3 0x003 - R3 0 register contain control for various function
        //// 4 0x004 - R4 2 register contain XO control
        //// 5 0x006 - R5 6 register contain dividers and mux for outputs
        //// 6 0x00c - R6 2 register contain VCO1 feedback divider value
        //// 7 0x00e - R7 3 register contain VCO1 control
        //// 8 0x011 - R8 2 register contain VCO2 feedback divider value
        //// 9 0x013 - R9 3 register contain VCO2 control
        //// 10 0x016 - R10 2 register contain XO2 control
        //// 11 0x018 - R11 4 register contain VCO1 DAC configuration
        //// 12 0x01c - R12 4 register contain VCO2 DAC configuration
        //// 13 0x020 - R12 4 register contain ADC configuration
        //// 14 0x024 - R14 4 register contain ADC configuration
        //// 15 0x028 - R12 4 register contain ADC result

        private const int kNumRegs = 16;

        // Outputs can be configured as CMOS, LVDS, PECL, or HCSL
        private const int CMOS = 0;
        private const int LVDS = 1;
        private const int PECL = 2;
        private const int HCSL = 3;

        private const int kMaxRegSize = 6; //this is the largest register
        private TextBox errorWindow;

        //Array holding the size (in bytes) of each register
        private readonly int[] kRegSizesBytes = new int[kNumRegs] { 4, 6, 3, 4, 2, 4, 5, 5, 5, 5, 2, 4, 4, 4, 4, 3 };

        //From AD9578 datasheet - some of these are duplicates but that is fine.
        public readonly int[] vcoCenters = new int[28] { 3654, 3623, 3597, 3568, 3542, 3518, 3496, 3473, 3450, 3426, 3402, 3382, 3366, 3350, 3322, 3298, 3278, 3256, 3237, 3217, 3198, 3179, 3161, 3143, 3126, 3108, 3091, 3072 };
        public readonly int vcoMax = 3677;
        public readonly int vcoMin = 3053;
        private byte[,] regBytes = new byte[kNumRegs, kMaxRegSize];
        private UInt64[] regValues = new UInt64[kNumRegs]; 

        //Constructor
        public Registers(TextBox txtBox)
        {
            errorWindow = txtBox;
            xtal1 = 49.152M;
            xtal2 = 50M;

        }

        public int getRegSize(int reg)
        {
            return kRegSizesBytes[reg];
        }
        public int getNumRegs()
        {
            return kNumRegs;
        }
        public void setByte(int register, int byteNum, byte byteValue)
        {
            try
            {
                // register and byteNum are not checked against the register size here. A byteNum
                // past the register's size but under kMaxRegSize is stored, yet it is never read
                // back by regBytes2RegValues.
                this.regBytes[register, byteNum] = byteValue;
                // Keeps regValues consistent with the byte that was just written. Without this,
                // getBits would read stale values.
                regBytes2RegValues(register);   //update regValue
            }
            catch (Exception e)
            {
                errorWindow.Text = "Error updating register buffer:\n";
                // The second assignment replaces the heading set on the line before, so only the
                // exception text stays visible.
                errorWindow.Text = e.ToString();
                throw;
            }           
        }
        public byte getByte(int register, int byteNum)
        {
            try
            {
                return regBytes[register,byteNum];
            }
            catch (Exception e)
            {
                errorWindow.Text = "Exeption in getByte:\n";
                errorWindow.Text = e.ToString();
                throw;
            }
        }

        public string reg2String(int reg)
        {
            try
            {
                string retVal = "";
                for (int i = 0; i < getRegSize(reg); i++)
                {
                    // Most significant byte first, so the string reads as the register's bits from
                    // bit 8*size-1 down to bit 0.
                    retVal += Convert.ToString(regBytes[reg,i], 2).PadLeft(8,'0');
                }
                return retVal;
            }
            catch (Exception e)
            {
                errorWindow.AppendText("Exception in reg2String\n");
                errorWindow.AppendText(e.ToString());
                throw;
            }            
        }

        public decimal xtal1 { get; set; }
        public decimal xtal2 { get; set; }
        public decimal refin { get; set; }

        /// <summary>
        /// Selection order: REFSEL bit 0 means xtal1. Otherwise an enabled xtal2 wins over refin
        /// divided by REF_DIV.
        /// </summary>
        public decimal pll1RefFrequency
        {
            get
            {
                decimal retVal;
                if (this.getRefSel(1) == 0)
                    retVal = xtal1;
                else if (this.getXtal2Enable() == 1)    
                    retVal = xtal2;
                else
                    retVal = refin / this.getRefDiv();
                
                return retVal;
            }
        }


        public decimal pll2RefFrequency
        {
            get
            {
                if (this.getRefSel(2) == 0)
                    return xtal1;
                if (this.getXtal2Enable() == 1)
                    return xtal2;
                return refin / this.getRefDiv();
            }
        }

        public decimal out1
        {
            get
            {
                decimal outdivValue = getOutDiv(1);
                // 4.5 mode overrides whatever integer divider is stored.
                if (this.getOut4p5Mode(1) == 1)
                    outdivValue = 4.5M;
                // Output frequency equals the VCO frequency divided by the output divider.
                // Example: FBDIV 72 with a 49.152 reference and a divider of 8 gives 442.368.
                return getFbdiv(1) * pll1RefFrequency / outdivValue;
            }
        }

        public decimal out2
        {
            get
            {
                decimal outdivValue = getOutDiv(2);
                if (this.getOut4p5Mode(2) == 1)
                    outdivValue = 4.5M;
                // Output 2 is derived from PLL1, the same as output 1.
                return getFbdiv(1) * pll1RefFrequency / outdivValue;
            }
        }

        public decimal out3
        {
            get
            {
                decimal outdivValue = getOutDiv(3);
                if (this.getOut4p5Mode(3) == 1)
                    outdivValue = 4.5M;
                return getFbdiv(2) * pll2RefFrequency / outdivValue;
            }
        }

        public decimal out4
        {
            get
            {
                decimal outdivValue = getOutDiv(4);
                if (this.getOut4p5Mode(4) == 1)
                    outdivValue = 4.5M;
                // Outputs 3 and 4 are derived from PLL2.
                return getFbdiv(2) * pll2RefFrequency / outdivValue;
            }
        }

        public decimal outRef
        {
            get
            {
                decimal retVal;
                // The reference output follows REFMUXSEL instead of either PLL's REFSEL, with the
                // same priority: xtal1, then xtal2, then divided refin.
                if (getRefMuxSel() == 0)
                    retVal = xtal1;
                else if (getXtal2Enable() == 1)
                    retVal = xtal2;
                else
                    retVal = refin / getRefDiv();
                
                return retVal;
            }
        }

        public decimal vco1
        {
            get
            {
                return getFbdiv(1) * this.pll1RefFrequency;
            }
        }

        public decimal vco2
        {
            get
            {
                return getFbdiv(2) *  this.pll2RefFrequency;
            }
        }
      
        //This function will find the best fsel setting based
        //on the chart in the datasheet
        public int findBestFsel(decimal vcoMhz)
        {
            int retVal = 0;

            // Any target within 10000 MHz of a center replaces this starting value. Beyond that
            // range, index 0 is returned.
            decimal smallestOffset = 10000M;  //bigish number (MHz off)

            for (int i = 0; i < 28; i++)
            {
                decimal offset = Math.Abs(vcoMhz - (decimal)vcoCenters[i]);
                if ( offset < smallestOffset)
                {
                    smallestOffset = offset;
                    retVal = i;
                }
            }
            return retVal;
        }

        /*
         * Now specific functions that can be called for each register
         */

        /*
         * 0 0x000 - R0 register contain AD9578 Chip ID low bits
         * 
         * BIT      Writable     Reset       Description
         * 31:0      R           FFFFFFFF    AD9578 Identification low bits
         * 
         */
        public void setChipId(int chipId)
        {

            // The "low" name holds the upper bits: chipId >> 4 goes to register 1 bits 36-39, and
            // the low nibble goes to register 0 bits 28-31.
            int lowBits = chipId >> 4;
            int highBits = chipId & 0x0F;

            this.setBits(0, 28, 4, highBits);
            this.setBits(1, 36, 4, lowBits);
            // setBits does not mask, so a chipId above 255 leaves too many bits in lowBits and
            // setBits rejects the write.
            regValues2RegBytes();

        }

        // Getter for setChipId
        public int getChipId()
        {
            int lowBits = this.getBits(0,28,4);
            int highBits = this.getBits(1,36,4) << 4;
            // Reverses setChipId: register 1 supplies bits 4-7 and register 0 supplies bits 0-3.
            return highBits + lowBits;
        }

        /*
         *  2 0x002 - R2 0 register contain control for outputs and PLL nets
         *  
         * Bits 0-1 PU1
         * Bits 2-3 PU2
         * Bits 4-5 REFSEL1
         * Bits 6-7 REFSEL2
         * Bits 8-9 OE1
         * Bits 10-11 OE2
         * Bits 12-13 OE3
         * Bits 14-15 OE4
         * Bits 16-17 OEREF
         * 
         * These bits have about the same pattern so there is some re-use of code here
         * to keep it readable.
         * 
         */

        // Setter for OEs for outputs 1-4 (i.e., output = [1:4])
        public void setOe(int output, int oe, int _override)
        {
            // Each output owns a 2-bit pair starting at bit 8: the enable bit is the upper bit and
            // the override bit is the lower one. Output 3 uses bits 12-13.
            this.setBits(2, 8 + 2*(output-1), 2, (oe<<1) + _override);  
            this.regValues2RegBytes();
        }

        // Getter for OE
        public int getOe(int output)
        {
            return this.getBits(2, 9 + 2*(output-1), 1);
        }

        // Getter for OE _override
        public int getOe_override(int output)
        {
            return this.getBits(2, 8 + 2*(output-1), 1);
        }

        // Setter for OE_ref and OE_ref_override
        public void setOeRef(int oe, int _override)
        {
            this.setBits(2, 16, 2, ((oe << 1) + _override));
            this.regValues2RegBytes();
        }

        // Getter for OE_REF
        public int getOeRef()
        {
            return this.getBits(2,17,1);
        }

        // Getter for OE_REF_override
        public int getOeRef_override()
        {
            return this.getBits(2,16,1);
        }

        // Setter for PU (i.e., pll = 1|2)
        public void setPu(int pll, int val)
        {
            // The lower bit of the pair is always written as 1 alongside the PU value.
            this.setBits(2, 2 * (pll - 1), 2, (val << 1) + 1);
            this.regValues2RegBytes();
        }

        // Getter for PU
        public int getPu(int pll)
        {
            return this.getBits(2, 1 + 2*(pll-1), 1);
        }

        // Setter for REF_SEL (i.e., pll=1|2)
        public void setRefSel(int pll, int val)
        {
            // As with setPu, the low bit of the REFSEL pair is forced to 1.
            setBits(2, 4 + 2 * (pll - 1), 2, (val << 1) + 1);
            this.regValues2RegBytes();
        }

        //Getter for REF_SEL (i.e., pll=1|2)
        public int getRefSel(int pll)
        {
            return this.getBits(2, 5 + 2*(pll-1), 1);
        }


        /*
         *  3 0x003 - R3 register contain settings for crystals and output dividers
         *  
         *  Bits 0-7 unknown
         *  
         *  Bits 8-11 OUT4P5MODE[4:1]
         *  
         *  Bits 12-14 CMOS_EDGE_TRIM[2:0]
         *  
         *  Bit 15 ADC_CONVERT
         *  
         *  Bits 16-19 EN_OUTDIV[4:1]
         *  
         *  bit 20-23 REF_DIV[3:0]
         *  
         *  bit 24 unknown
         *  
         *  bit 25 DIFF_REFSEL
         *  
         *  bit 26 XTAL1EN
         *  
         *  bit 27 REFMUXSEL
         *  
         *  bit 28 unknown
         *  
         *  bit 29 EN_REFDIV
         *  
         *  bits 30-31 REFMODE[1:0]
         *  
         */

        // REFMODE[1:0] Setter
        public void setRefMode(int val)
        {
            this.setBits(3, 30, 2, val);
            this.regValues2RegBytes();
        }

        // REFMODE[1:0] Getter
        public int getRefMode()
        {
            return this.getBits(3, 30, 2);
        }

        // EN_REFDIV Setter
        public void setEnRefDiv(int val)
        {
            this.setBits(3, 29, 1, val);
            this.regValues2RegBytes();
        }

        // EN_REFDIV Getter
        public int getEnRefDiv()
        {
            return this.getBits(3, 29, 1);
        }

        // REFMUXSEL Setter
        public void setRefMuxSel(int val)
        {
            this.setBits(3, 27, 1, val);
            regValues2RegBytes();
        }

        // REFMUXSEL Getter
        public int getRefMuxSel()
        {
            return this.getBits(3, 27, 1);
        }

        // DIFF_REFSEL Setter
        public void setDiffRefSel(int val)
        {
            this.setBits(3, 25, 1, val);
            this.regValues2RegBytes();
        }

        // DIFF_REFSEL Getter
        public int getDiffRefSel()
        {
            return this.getBits(3, 25, 1);
        }

        // REF_DIV[3:0] Setter
        public void setRefDiv(int val)
        {
            // Stored as the divider minus 1, so 1-16 maps to 0-15. A value of 0 becomes -1, which
            // setBits rejects, so the register keeps its divider.
            this.setBits(3, 20, 4, val - 1);
            this.regValues2RegBytes();
        }

        // REF_DIV[3:0] Getter
        public int getRefDiv()
        {
            // Adds back the 1 removed by setRefDiv. A field reading of 0 means divide by 1.
            return this.getBits(3, 20, 4) +1;
        }

        // EN_OUTDIV Setter
        public void setEnOutDiv(int output, int val)
        {
            this.setBits(3, 16 + (output - 1), 1, val);
            this.regValues2RegBytes();
        }

        // EN_OUTDIV Getter
        public int getEnOutDiv(int output)
        {
            return this.getBits(3, 16 + (output - 1), 1);
        }

        // CMOS_EDGE_TRIM[2:0] Setter
        public void setCmosEdgeTrim(int val)
        {
            this.setBits(3, 12, 3, val);
            this.regValues2RegBytes();
        }

        // CMOS_EDGE_TRIM[2:0] Getter
        public int getCmosEdgeTrim()
        {
            return this.getBits(3, 12, 3);
        }

        // OUT_MODE[1:0] Setter
        public void setOut4p5Mode(int output, int val)
        {
            this.setBits(3, 8 + (output - 1), 1, val);
            this.regValues2RegBytes();
        }

        // OUT_MODE[1:0] Getter
        public int getOut4p5Mode(int output)
        {
            return this.getBits(3, 8 + (output - 1), 1);
        }

        // ADC_Convert Setter
        public void setAdcConvert(int val)
        {
            this.setBits(3, 15, 1, val);
            this.regValues2RegBytes();
        }

        // XTAL1EN Setter
        public void setXtal1Enable(int val)
        {
            this.setBits(3, 26, 1, val);
            this.regValues2RegBytes();
        }

        // XTAL1EN Getter
        public int getXtal1Enable()
        {
            return this.getBits(3, 26, 1);
        }

        /*
         *  4 0x004 - R4 register contain controls for the first crystal oscillator - xtal
         *  
         *  Bits 0-7 OUT[1:4]MODE[1:0]
         *  
         *  Bits 8-10 XTAL1GAIN[2:0]
         *  
         *  Bits 11 unknown
         *  
         *  Bits 12-14 XTAL1CAP[2:0]
         *  
         *  Bits 15 XTAL1FTRIM
         */

        // XTAL1FTRIM Setter
        public void setXtal1Ftrim(int val)
        {
            this.setBits(4, 15, 1, val);
            this.regValues2RegBytes();
        }

        // XTAL1FTRIM Getter
        public int getXtal1Ftrim()
        {
            return this.getBits(4, 15, 1);
        }

        // XTAL1CAP[2:0] Setter
        public void setXtal1Cap(int val)
        {
            this.setBits(4, 12, 3, val);
            this.regValues2RegBytes();
        }

        // XTAL1CAP[2:0] Getter
        public int getXtal1Cap()
        {
            return this.getBits(4, 12, 3);
        }

        // XTAL1GAIN[2:0] Setter
        public void setXtal1Gain(int val)
        {
            this.setBits(4, 8, 3, val);
            this.regValues2RegBytes();
        }

        // XTAL1GAIN[2:0] Getter
        public int getXtal1Gain()
        {
            return this.getBits(4, 8, 3);
        }

        /*
         * 5 0x006 - R5 register contains the output dividers
         * 
         * Bits 0-7 OUT1DIV[7:0]
         * 
         * Bits 8-15 OUT2DIV[7:0]
         * 
         * Bits 16-23 OUT3DIV[7:0]
         * 
         * Bits 24-31 OUT4DIV[7:0]
         * 
         */

        // OUT[1:4]Mode[1:0] Setter
        public void setOutMode(int output, int val)
        {
            // The output mode pairs live in register 4 bits 0-7, two bits per output.
            this.setBits(4, 2 * (output-1), 2, val);
            this.regValues2RegBytes();
        }

        // OUT[1:4]Mode[1:0] Getter
        public int getOutMode(int output)
        {
            return this.getBits(4, 2 * (output - 1), 2);
        }

        // OUT_DIV[1:4] Setter
        public void setOutDiv(int output, int val)
        {
            // Only the low 8 bits are kept, so 256 is stored as 0, which getOutDiv reads back as
            // 256.
            val = val % 256;
            this.setBits(5, 8 * (output - 1), 8, val);
            this.regValues2RegBytes();
        }

        // OUT_DIV[1:4] Getter
        public int getOutDiv(int output)
        {
            int outDiv = this.getBits(5, 8 * (output - 1), 8);
            // Field values 0-3 are read as 256-259. Example: a stored 0 means divide by 256.
            if (outDiv < 4) outDiv += 256;
            return outDiv;
        }


        /*
         * 6 0x00c - R6 register for VCO1 feedback divider
         * 
         * Bits 0-3 unknown
         * 
         * Bits 4-31 FBDIV1A[27:0]
         * 
         * Bits 32-39 FBDIVINT1[7:0]
         * 
         * 7 0x00e - R7 register controls for the VCO1
         *  
         * Bits 0-11 unknown
         * 
         * Bits 12-14 PULSE_RESET[2:0]
         * 
         * Bits 16-20 CUR1[4:0]
         * 
         * Bits 21-22 S1[1:0]
         * 
         * Bits 24-28 FSEL1[4:0]
         * 
         * Bits 29-31 M1[2:0]   //something to do with the mash
         * 
         * 
         * 
         * 8 0x011 - R8 register for VCO2 feedback divider (same as R6)
         * 
         * 9 0x013 - R9 register for VCO2 (same as R7)
         * 
         * 
         * 
         * 10 0x016 - R10 controls for the second crystal oscillator - xtal_byp
         *  
         * Bits 0-7 unknown
         * 
         * Bit 8 XTAL2EN
         * 
         * Bits 9-11 XTAL2GAIN[2:0]
         * 
         * Bits 12-14 XTAL2CAP[2:0]
         * 
         * Bits 15 XTAL2FTRIM
         * 
         * 
         *  11 0x018 - R11 register for VCO1 DAC calibration
         *  
         * Bits 0-31 INT_FCAL1 //don't know
         * 
         */

        // FBDIV[1|2][27:0] Setter
        public void setFbdiv(int pll, decimal fbdiv)
        {
            // PLL1 uses registers 6 and 7, and PLL2 uses registers 8 and 9.
            int reg = 6 + 2 * (pll - 1);

            int fbdivIntPart = (int)fbdiv;
            decimal remainder = fbdiv - fbdivIntPart; //something like 34.5 turns into 0.5

            // The fractional part is scaled by 2^28 and truncated. Example: 34.5 stores 34 in bits
            // 32-39 and 0x8000000 in bits 4-31.
            decimal exponent = (decimal)Math.Pow(2, 28);
            decimal scaledRemainder = remainder * exponent;
            int fbdivfracPart = (int)(scaledRemainder);

            //Zero out the upper 8 bits since this is a 2 register property
            fbdivIntPart = fbdivIntPart % 256;

            //Save it to registers (in appropriate places without changing the other bits)
            this.setBits(reg, 32, 8, fbdivIntPart);
            this.setBits(reg, 4, 28, fbdivfracPart);
            this.regValues2RegBytes();
        }

        // FBDIV[1|2][27:0] Getter
        public decimal getFbdiv(int pll)
        {
            decimal retVal;
            int reg = 6 + 2 * (pll - 1);

            //Get the two portions (int and frac) from their respective locations
            int intPart = getBits(reg, 32, 8);
            int fracPart = getBits(reg, 4, 28);


            // Stored integer parts 0-22 are treated as 256-278, so the range that round-trips is
            // 23-278.
            if (intPart < 23) intPart += 256;

            //Add int part to the fractional part with the appropriate shifts
            retVal = intPart + fracPart / (decimal)(Math.Pow(2, 28));

            return retVal;
        }

        // M[1|2][1:0] Setter
        public void setM(int pll, int val)
        {
            int reg = 7 + 2 * (pll - 1);
            this.setBits(reg, 29, 3, val);
            this.regValues2RegBytes();
        }

        // M[1|2][1:0] Getter
        public int getM(int pll)
        {
            int reg = 7 + 2 * (pll - 1);
            return this.getBits(reg, 29, 3);
        }

        // FSEL[1|2][1:0] Setter
        public void setFsel(int pll, int val)
        {
            int reg = 7 + 2 * (pll - 1);
            this.setBits(reg, 24, 5, val);
            this.regValues2RegBytes();
        }

        // FSEL[1|2][1:0] Getter
        public int getFsel(int pll)
        {
            int reg = 7 + 2 * (pll - 1);
            return this.getBits(reg, 24, 5);
        }

        // S[1|2][1:0] Setter
        public void setS(int pll, int val)
        {
            int reg = 7 + 2 * (pll - 1);
            this.setBits(reg, 21, 2, val);
            this.regValues2RegBytes();
        }

        // S[1|2][1:0] Getter
        public int getS(int pll)
        {
            int reg = 7 + 2 * (pll - 1);
            return this.getBits(reg, 21, 2);
        }

        // CUR[1|2][4:0] Setter
        public void setCur(int pll, int val)
        {
            int reg = 7 + 2 * (pll - 1);
            this.setBits(reg, 16, 5, val);
            this.regValues2RegBytes();
        }

        // CUR[1|2][4:0] Getter
        public int getCur(int pll)
        {
            int reg = 7 + 2 * (pll - 1);
            return this.getBits(reg, 16, 5);
        }

        // XTAL2FTRIM Setter
        public void setXtal2Ftrim(int val)
        {
            this.setBits(10, 15, 1, val);
            this.regValues2RegBytes();
        }

        // XTAL2FTRIM Getter
        public int getXtal2Ftrim()
        {
            return this.getBits(10,15,1);
        }

        // XTAL2CAP[2:0] Setter
        public void setXtal2Cap(int val)
        {
            this.setBits(10, 12, 3, val);
            this.regValues2RegBytes();
        }

        // XTAL2CAP[2:0] Getter
        public int getXtal2Cap()
        {
            return this.getBits(10, 12, 3);
        }

        // XTAL2GAIN[2:0] Setter
        public void setXtal2Gain(int val)
        {
            this.setBits(10, 9, 3, val);
            this.regValues2RegBytes();
        }

        // XTAL2GAIN[2:0] Getter
        public int getXtal2Gain()
        {
            return this.getBits(10, 9, 3);
        }

        // XTAL2EN Setter
        public void setXtal2Enable(int val)
        {
            this.setBits(10, 8, 1, val);
            this.regValues2RegBytes();
        }

        // XTAL2EN Getter
        public int getXtal2Enable()
        {
            return this.getBits(10, 8, 1);
        }

        // KVCO[1|2][1:0] Setter
        public void setKvcoBand(int pll, int val)
        {
            // Register 12 for PLL1 and register 14 for PLL2. The single bit 31 is written even
            // though the name suggests two bits.
            int reg = 12 + 2 * (pll - 1);
            this.setBits(reg, 31, 1, val);
            regValues2RegBytes();
        }

        // KVCO[1|2][1:0] Getter
        public int getKvcoBand(int pll)
        {
            int reg = 12 + 2 * (pll - 1);
            return this.getBits(reg, 31, 1);
        }

        // INT_FCAL[1|2] Setter
        public void setDacTrim(int pll, int trim, int val)
        {
            int reg, startBitLocation, numBits;
            // Trim 0 is a 4-bit field at bit 0. Trims 1-14 are 2-bit fields from bit 4 upward in
            // register 11 or 13. Trims 15-27 are 2-bit fields from bit 0 in register 12 or 14.
            // Example: trim 15 maps to bits 0-1 of the second register.
            if (trim == 0)
            {
                reg = 11 + 2 * (pll - 1);
                startBitLocation = 0;
                numBits = 4;
            }
            else if (trim <= 14 && trim > 0)
            {
                reg = 11 + 2 * (pll - 1);
                startBitLocation = 4 + 2 * (trim - 1);
                numBits = 2;
            }
            else if (trim <= 27 && trim >= 15)
            {
                reg = 12 + 2 * (pll - 1);
                startBitLocation = 0 + 2 * (trim - 15);
                numBits = 2;
            }
            else
            {
                // For an out-of-range trim, -1 makes setBits log an error and leave the registers
                // unchanged.
                reg = -1; startBitLocation = -1; numBits = -1;
            }
           
            this.setBits(reg, startBitLocation, numBits, val);
            regValues2RegBytes();
        }

        // INT_FCAL[1|2] Getter
        public int getDacTrim(int pll, int trim)
        {
            int reg;
            int startBitLocation;
            int numBits;

            if (trim == 0)
            {
                reg = 11 + 2 * (pll - 1);
                startBitLocation = 0;
                numBits = 4;
            }
            else if (trim <= 14 && trim > 0)
            {
                reg = 11 + 2 * (pll - 1);
                startBitLocation = 4 + 2 * (trim - 1);
                numBits = 2;
            }
            else if (trim <= 27 && trim >= 15)
            {
                reg = 12 + 2 * (pll - 1);
                startBitLocation = 0 + 2 * (trim - 15);
                numBits = 2;
            }
            else
            {
                // For an out-of-range trim, getBits logs an error and returns -1.
                reg = -1; startBitLocation = -1; numBits = -1;
            }

            return this.getBits(reg, startBitLocation, numBits);
        }

        /*
         * 14 0x020 - R14 register lock detector and charge pump controls
         * 
         * Bits 0-29 unknown
         *  
         * Bits 30 VTUNEREFPLL2
         * 
         * Bits 31 unknown
         * 
         * 
         *  15 0x024 - R15 register lock detector controls and readback values
         *  
         * Bits 0-14 ADC_Value[14:0]
         * 
         * Bit 15 unknown
         *  
         * Bit 16 ADC_Done
         *  
         * Bits 17-18 REVSUB[1:0]
         *  
         * Bits 19-20 unknown
         *  
         * Bits 21-22 PLLLOCK[2:1]
         *  
         * Bit 23 unknown
         * 
         */

        // VTUNEREFPLL1 Setter
        public void setVtuneRefPll1(int val)
        {

            this.setBits(12, 30, 1, val);
            regValues2RegBytes();
        }

        // VTUNEREFPLL2 Setter
        public void setVtuneRefPll2(int val)
        {
            this.setBits(14, 30, 1, val);
            regValues2RegBytes();
        }
        /*
         * Register 12
         * Bits 29 - ADC_PWDN
         * Bits 26-28 - ADC_SEL[2:0]
         * 
         * Register 14
         * Bits 28-29 - ADC_SSIZE[1:0]
         * Bits 26-27 - ADC_SCLK[1:0]
         * 
         * Register 15
         * Bits 0-14 - ADC_Value[14:0]
         * Bit 16 - ADC_Done is ADC conversion has completed
         * Bits 17-18 - REVSUB[1:0]
         * Bits 21-22 - PLLLOCK[2:1]
         */

        // ADC_PWDN Setter
        public void setAdcPower(int val)
        {
            this.setBits(12, 29, 1, val);
            regValues2RegBytes();
        }

        // ADC_PWDN Getter
        public int getAdcPower()
        {
            return this.getBits(12, 29, 1);
        }
        // ADC_SEL[2:0] Setter
        public void setAdcSel(int val)
        {
            this.setBits(12, 26, 3, val);
            regValues2RegBytes();
        }

        // ADC_SEL[2:0] Getter
        public int getAdcSel()
        {
            return this.getBits(12, 26, 3);
        }

        // ADC_SSIZE[1:0] Setter
        public void setAdcResultSize(int val)
        {
            this.setBits(14, 28, 2, val);
            regValues2RegBytes();
        }

        // ADC_SSIZE[1:0] Getter
        public int getAdcResultSize()
        {
            return this.getBits(14, 28, 2);
        }

        // ADC_SCLK[1:0] Setter
        public void setAdcClkSelect(int val)
        {
            this.setBits(14, 26, 2, val);
            regValues2RegBytes();
        }

        // ADC_SCLK[1:0] Getter
        public int getAdcClkSelect()
        {
            return this.getBits(14, 26, 2);
        }

        // ADC_Done (Read Only) Getter
        public int getAdcDone()
        {
            return this.getBits(15, 16, 1);
        }

        // ADC_Value (Read Only) Getter
        public int getAdcValue()
        {
            return this.getBits(15, 0, 15);
        }

        // PLL[1|2]LOCK (Read Only) Getter
        public int getPllLock(int pll)
        {
            // The lock bits for PLL1 and PLL2 are bits 21 and 22.
            int lsb = 21 + (pll - 1);
            return this.getBits(15, lsb, 1);
        }

        // REVSUB[1:0] (Read Only) Getter
        public int getRevSub()
        {
            return this.getBits(15, 17, 2);
        }

        /*
         * Register 6 - VCO1 divider values
         * Register 8 - VCO2 Divider values
         * 
         * Register 7 - VCO1 calibration
         * Register 9 - VCO2 calibration
         * 
         *  
         * 7 0x00e - R7 register controls for the VCO1
         *  
         * Bits 0-11 unknown
         * 
         * 
         * Bit pairs 12-13, 16-17, 20-21, 24-25, 28-29, 32-33, 36-37  are to be set (along with 6, 8) to do VCO cal
         * Bits 14-15, 18-19, 22-23, 26-27, 30-31, 34-35, 38-39 are to be cleared (or set) after the cal is complete). Should be doable by just setting it to "0".  STARTCAL[1:0]
         * 
         * Bits 62-63 ( or 14-15 ) always get set to zero
         */

        // VCO[1|2]_Power_up[1:0] Setter
        public void setVcoPu(int pll, int val)
        {
            if (pll == 1)
            {
                //Set the VCO1_PU bit (bit 2 of register 6)
                this.setBits(6, 2,1,val);
                this.regValues2RegBytes();
            }
            else
            {
                //Set the VCO2_PU bit (bit 2 of register 8)
                this.setBits(8, 2, 1, val);
                this.regValues2RegBytes();
            }
        }

        /*
         * 7 0x00E
         * Bits 12-13, 16-17, 20-21, 24-25, 28-29, 32-33, 36-37  are to be set (along with 6, 8) to do VCO cal
         * Bits 14-15, 18-19, 22-23, 26-27, 30-31, 34-35, 38-39 are to be cleared (or set) after the cal is complete). Should be doable by just setting it to "0".  STARTCAL[1:0]
         */
        public void pulseReset(int pll, int val)
        {
            // A value of 1 is widened to 7 so that all three PULSE_RESET bits are set. Other
            // values are written as given.
            if (val == 1)
            { val = 7; }
            if (pll == 1)
            {
                this.setBits(7, 12, 3, val);
                this.regValues2RegBytes();
            }
            else
            {
                this.setBits(9, 12, 3, val);
                this.regValues2RegBytes();
            }
        }

        // This function takes the global regValues array, sets a
        // value of a bit field within it (by bit locations), and changes
        // the corresponding bytes within the global regBytes array.
        // Note that this function will not set any bits outside the register,
        // outside the byte boundary, or outside the size of the register.
        // regBytes MUST be updated after this function completes.
        private void setBits(int reg, int lsbLocation, int bitLength, int value)
        {
            //Check for errors and return if bad things are going to happen
            if (reg < 0 || reg >= kNumRegs)
            {
                errorWindow.AppendText("setBits: register out of range. No action taken.\r\n");
                return;
            }
            // Every check returns silently after logging, so callers never learn that a write was
            // dropped, and the regValues2RegBytes that follows still runs.
            if (lsbLocation < 0 || lsbLocation >= getRegSize(reg)*8)
            {
                errorWindow.AppendText("setBits: start bit out of range. No action taken.\r\n");
                return;
            }
            //Check if there are enough bits to accommodate the given length
            int msbLocation = lsbLocation + bitLength - 1;
            if (msbLocation < 0 || msbLocation < lsbLocation || msbLocation >= 8 * getRegSize(reg))
            {
                errorWindow.AppendText("setBits: register overflow or underflow. No action taken.\r\n");
                return;
            }
            //Check if the desired value is negative or needs more bits
            if (value < 0 || value > ((1 << bitLength) - 1))
            {
                errorWindow.AppendText("setBits: not enough bits to encode value. No action taken.\r\n");
                return;
            }

            //Now do the update step
            try
            {
                // zero out the bits from lsbLocation to msbLocation
                UInt64 part1 = regValues[reg] >> (lsbLocation + bitLength) << (lsbLocation + bitLength);
                UInt64 part2 = regValues[reg] - (regValues[reg] >> (lsbLocation) << lsbLocation);
                regValues[reg] = part1 + part2 + ((UInt64)value << lsbLocation);
            }
            catch (Exception e)
            {
                errorWindow.AppendText(e.ToString());
            }

        }

        //This function returns the bits of a register starting at
        //lsbLocation and spanning bitLength bits.
        private int getBits(int reg, int lsbLocation, int bitLength)
        {
            //Check for common errors and return if significant
            if (reg < 0 || reg >= kNumRegs)
            {
                errorWindow.AppendText("getBits: register out of range. No action taken\n");
                // -1 is the failure value, and callers use it in arithmetic (for example getRefDiv
                // adds 1, giving 0).
                return -1;
            }
            if (lsbLocation < 0 || lsbLocation >= getRegSize(reg) * 8)
            {
                errorWindow.AppendText("getBits: start bit out of range. No action taken\n");
                return -1;
            }
            //Check if there are enough bits to accommodate the given length
            int msbLocation = lsbLocation + bitLength - 1;
            if (msbLocation < 0 || msbLocation < lsbLocation || msbLocation >= 8 * getRegSize(reg))
            {
                errorWindow.AppendText("getBits: register overflow or underflow. No action taken.\n");
                return -1;
            }
            
            try
            {
                UInt64 part1 = regValues[reg] >> (lsbLocation + bitLength) << (lsbLocation + bitLength);
                // Masks off the bits above the field and then shifts the field down. A field of 32
                // bits or more can overflow the int cast.
                UInt64 retVal = (regValues[reg] - part1) >> (lsbLocation);
                return (int)retVal;
            }
            catch (Exception e)
            {
                errorWindow.AppendText(e.ToString());
                throw;
            }
        }
        /// <summary>
        /// Rebuilds regBytes for every register from regValues. Setters call it after each setBits
        /// so the byte view matches the value view.
        /// </summary>
        private void regValues2RegBytes()
        {
            try
            {
                for (int reg = 0; reg < kNumRegs; reg++)
                {
                    int size = getRegSize(reg);
                    UInt64 tempVal = regValues[reg];
                    for (int i = 0; i < size; i++)
                    {
                        // Byte 0 is the most significant, so a register is stored big-endian in
                        // regBytes.
                        this.regBytes[reg, i] = byteFromUInt64(tempVal, size - 1 - i);
                    }
                }
            }
            catch (Exception e)
            {
                errorWindow.Text = "Exception in regValues2RegBytes():\n";
                errorWindow.Text = e.ToString();
                throw;
            }

        }
        /// <summary>
        /// Rebuilds every register's value from regBytes.
        /// </summary>
        private void regBytes2RegValues()
        {
            try
            {
                for (int reg = 0; reg < kNumRegs; reg++)
                {
                    regBytes2RegValues(reg);
                }
            }
            catch (Exception e)
            {
                errorWindow.Text = "Exeption in regBytes2RegValues():";
                errorWindow.Text = e.ToString();
                throw;
            }
        }
        /// <summary>
        /// Only the given register is rebuilt. setByte relies on this so that writing one byte
        /// refreshes just that register's value.
        /// </summary>
        private void regBytes2RegValues(int reg)
        {
            try
            {
                int regSize = getRegSize(reg);
                UInt64 tempValue = 0;

                for (int i = 0; i < regSize; i++)
                {
                    // Inverse of regValues2RegBytes: byte 0 lands in the top byte of the
                    // register's width. A 3-byte register {0x01,0x02,0x03} becomes 0x010203.
                    tempValue |= (UInt64)(regBytes[reg, i]) << (8 * (regSize - 1 - i));
                }
                regValues[reg] = tempValue;
            }
            catch (Exception e)
            {
                errorWindow.Text = "Exeption in regBytes2RegValues():\n";
                errorWindow.Text = e.ToString();
                throw;
            }
        }
        /// <summary>
        /// Extracts byte byteNum (0 = least significant) by subtracting the shifted-down higher
        /// bytes. Example: 0x1234 with byteNum 1 gives 0x12 - 0 = 0x12; with byteNum 0 gives 0x1234
        /// - 0x1200 = 0x34.
        /// </summary>
        private byte byteFromUInt64(UInt64 number, int byteNum)
        {
            try
            {
                UInt64 tempNum = number >> (8 * (byteNum));
                // When byteNum + 1 reaches 8 the shift count is masked by the runtime to 0, so
                // this only stays correct for registers up to 7 bytes.
                UInt64 test = number >> (8 * (byteNum + 1)) << (8);
                return (byte)(tempNum - test);
            }
            catch (Exception e)
            {
                errorWindow.Text = e.ToString();
                throw;
            }
        }


    }
}
