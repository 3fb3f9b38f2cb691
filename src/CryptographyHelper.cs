using System;
using UnityEngine;

public static class CryptographyHelper
{
    /// <summary>
    /// Bundle decryption. The project writes no decoder for its own encrypted bundles: plain
    /// bundles pass through unchanged, anything else is refused.
    /// </summary>
    public static class DES
    {
        public static byte[] DESDecrypt(byte[] data)
        {
            if (AssetBundle.IsBundle(data))
            {
                return data;
            }
            throw new NotSupportedException("CryptographyHelper.DES: encrypted bundles are not supported; ship plain bundles");
        }
    }
}
