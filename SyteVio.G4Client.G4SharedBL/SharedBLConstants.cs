/*
 * Holds a fixed Guid for the public user, set once in the static constructor.
 */
using System;

namespace SyteVio.G4Client.G4SharedBL
{
    public static class SharedBLConstants
    {
        public static Guid PublicUserId;

        static SharedBLConstants()
        {
            PublicUserId = new Guid("C7F40E8A-0348-490C-AE14-65B0F42F8F62");
        }
    }
}
