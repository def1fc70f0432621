/*
 * Holds one shared string constant, read without creating any instance.
 */
namespace ValleRa
{
  public static class RSAKeys
  {
    /// <summary>
    /// Being const, referencing assemblies embed this value when they compile.
    /// </summary>
    public const string PublicKey = "YOUR_BASE64_RSA_PUBLIC_KEY";
  }
}
