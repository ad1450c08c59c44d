/*
 * Names 128 slots, Reg0 to Reg127. Each member's value equals its register number because the
 * members start at zero, run in order and have no explicit values.
 */
namespace CamView4
{
    /// <summary>
    /// Slots of R12Register's pushAllRegs: RegN is register N.
    /// </summary>
    public enum Registers
    {
        /// <summary>
        /// Casting a member gives the slot index, so (int)Registers.Reg115 is 115. Inserting or
        /// reordering members would shift every later value.
        /// </summary>
        Reg0, Reg1, Reg2, Reg3, Reg4, Reg5, Reg6, Reg7, Reg8, Reg9, Reg10, Reg11, Reg12, Reg13, Reg14, Reg15, Reg16, Reg17, Reg18, Reg19, Reg20, Reg21, Reg22, Reg23, Reg24, Reg25, Reg26, Reg27, Reg28, Reg29, Reg30, Reg31, Reg32, Reg33, Reg34, Reg35, Reg36, Reg37, Reg38, Reg39, Reg40, Reg41, Reg42, Reg43, Reg44, Reg45, Reg46, Reg47, Reg48, Reg49, Reg50, Reg51, Reg52, Reg53, Reg54, Reg55, Reg56, Reg57, Reg58, Reg59, Reg60, Reg61, Reg62, Reg63, Reg64, Reg65, Reg66, Reg67, Reg68, Reg69, Reg70, Reg71, Reg72, Reg73, Reg74, Reg75, Reg76, Reg77, Reg78, Reg79, Reg80, Reg81, Reg82, Reg83, Reg84, Reg85, Reg86, Reg87, Reg88, Reg89, Reg90, Reg91, Reg92, Reg93, Reg94, Reg95, Reg96, Reg97, Reg98, Reg99, Reg100, Reg101, Reg102, Reg103, Reg104, Reg105, Reg106, Reg107, Reg108, Reg109, Reg110, Reg111, Reg112, Reg113, Reg114, Reg115, Reg116, Reg117, Reg118, Reg119, Reg120, Reg121, Reg122, Reg123, Reg124, Reg125, Reg126, Reg127
    }
}
