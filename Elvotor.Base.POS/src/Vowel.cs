/*
 * Sorts Thai marks by where they sit on a base letter: above it, below it, or as one of the four
 * tone marks named in IsEk_Toe_Tree_Jatawa. Each check accepts a character in one of two forms. If
 * its code is above 0x100 it is compared with Unicode Thai characters. Otherwise it is compared
 * with single-byte codes from the byte tables.
 */
using System;

namespace Elvotor.Base.POS
{
    public static class Vowel
    {
        /// <summary>
        /// Byte codes for marks drawn above the letter: the same twelve marks as up_vowel_char, in
        /// the same order, so both lists must be edited together.
        /// </summary>
        private static Byte[] up_vowel = 

      {  0xd1, //   ั  0000 1101 1110 0100    36 
         0xd4, //   ิ  0000 1101 1110 0101    37 
         0xd5, //   ี  0000 1101 1110 0110    38 
         0xd6, //   ึ  0000 1101 1110 0111    39 
         0xd7, //   ื  0000 1101 1110 1000    40 
         0xe7, //   ็  0000 1101 1110 1011    43   //mai taikhu on the top of left side        
         0xe8, //   ่  0000 1101 1110 1100    44   //mai ek 
         0xe9, //   ้  0000 1101 1110 1101    45   //mai tho 
         0xea, //   ๊  0000 1101 1110 1110    46   //mai tri 
         0xeb, //   ๋  0000 1101 1110 1111    47   //mai jatawa 
         0xec, //   ์  0000 1101 1111 0000    48 
         0xed  //   ํ  0000 1101 1111 0001    49 
         };
        /// <summary>
        /// The two byte codes for marks below the letter, matching dn_vowel_char.
        /// </summary>
        private static Byte[] dn_vowel = 
     { 0xd8, //   ุ   0000 1101 1110 1001   41 
         0xd9  //   ู   0000 1101 1110 1010   42 
         };

        private static Char[] up_vowel_char = new Char[]
         {   'ั',
             'ิ',
             'ี',
             'ึ',
             'ื',
             '็',
             '่',
             '้',
             '๊',
             '๋',
             '์',
             'ํ' 
         };
        private static Char[] dn_vowel_char = new Char[]
         {   'ุ',
             'ู'            
         };

        public static Boolean IsEk_Toe_Tree_Jatawa(Char ch)
        {
            // A code of exactly 0x100 or lower takes the byte branch, so a char whose value is
            // 0xe8 counts as a tone mark.
            Boolean value = Convert.ToInt32(ch) > 0x100;
            if (value)
            {                
                foreach (Char t in new Char[] { '่', '้', '๊', '๋'})
                {
                    if (t == ch)
                        return true;
                }
            }
            else
            {
                foreach (Byte t in new Byte[] { 0xe8, 0xe9, 0xea, 0xeb})
                {
                    // Byte and Char both widen to int here, so a match means the char's code
                    // equals the byte value.
                    if (t == ch)
                        return true;
                }
            }
            return false;
        }         

        // Upper vowel
        public static Boolean IsUp(Char ch)
        {
            // A Unicode character is checked only against up_vowel_char, never against the byte
            // table.
            Boolean value = Convert.ToInt32(ch) > 0x100;
            if (value)
            {
                foreach (Char t in up_vowel_char)
                {
                    if (t == ch)
                        return true;
                }
            }
            else
            {
                foreach (Byte t in up_vowel)
                {
                    if (t == ch)
                        return true;
                }
            }
            return false;
        }

        // Down vowel
        public static Boolean IsDown(Char ch)
        {
            Boolean value = Convert.ToInt32(ch) > 0x100;
            if (value)
            {
                foreach (Char t in dn_vowel_char)
                {
                    if (t == ch)
                        return true;
                }
            }
            else
            { 
                foreach (Byte t in dn_vowel)
                {
                    if (t == ch)
                        return true;
                }
            }
            // Any code in neither list, such as 0x41, returns false.
            return false;
        }

    }
}
