/*
 * Reads one line from the console and prints a success or a failure message depending on whether
 * it equals a fixed 32-character string. Main passes the raw input once to IsValidPassword, which
 * compares positions one by one and returns false at the first mismatch.
 */
using System;

namespace PasswordValidatorCTF
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Introduce la contraseña: ");
            // ReadLine returns null at end of input, and the validator turns that into a plain
            // failure.
            string password = Console.ReadLine();

            if (IsValidPassword(password))
            {
                Console.WriteLine("¡Contraseña correcta! ");
                Console.WriteLine("Ya tienes la flag, ya sabes que hacer!!");
            }
            else
            {
                Console.WriteLine("Contraseña incorrecta.");
            }
        }

        static bool IsValidPassword(string password)
        {
            // Null and length are checked first so that every later index from 0 to 31 is in
            // range; for example, a 31-character input returns false here instead of throwing at
            // index 31.
            if (password == null || password.Length != 32) return false;
            // Positions are tested out of order, but each index from 0 to 31 is checked exactly
            // once, so only the whole string decides the result.
            if (password[1] != '0') return false;
            if (password[2] != 'J') return false;
            if (password[4] != 'U') return false;
            if (password[16] != 'R') return false;
            if (password[0] != '2') return false;
            if (password[5] != 'N') return false;
            if (password[12] != '4') return false;
            if (password[3] != 'C') return false;
            if (password[6] != '2') return false;
            if (password[7] != '4') return false;
            if (password[31] != '}') return false;
            if (password[8] != '{') return false;
            if (password[9] != 'C') return false;
            if (password[24] != '1') return false;
            if (password[10] != 's') return false;
            if (password[11] != 'h') return false;
            if (password[26] != '_') return false;
            if (password[27] != '3') return false;
            if (password[29] != '5') return false;
            if (password[14] != 'p') return false;
            if (password[30] != 'y') return false;
            if (password[22] != '3') return false;
            if (password[13] != 'r') return false;
            if (password[17] != '3') return false;
            if (password[15] != '_') return false;
            if (password[21] != 's') return false;
            if (password[28] != '4') return false;
            if (password[18] != 'v') return false;
            if (password[19] != '3') return false;
            if (password[20] != 'r') return false;
            if (password[25] != '5') return false;
            if (password[23] != '_') return false;
            // Reaching this line means all 32 positions matched.
            return true;
        }
    }
}
