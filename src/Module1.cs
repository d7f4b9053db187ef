/*
 * XORs each character with a key, returning null to callers from any other assembly.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
    public static string SERT(string text, int key)
    {
        if (Assembly.GetExecutingAssembly().FullName == Assembly.GetCallingAssembly().FullName)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                // The cast keeps only the low 16 bits of the result.
                builder.Append((char)(text[i] ^ key));
            }

            return builder.ToString();
        }

        return null;
    }
}
