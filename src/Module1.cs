/*
 * Turns an encoded string back into text by XOR-ing each character with the low 16 bits of f.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
    public static string SERT(string e, int f)
    {
        // Returns null whenever the caller sits in another assembly.
        if (Assembly.GetExecutingAssembly().FullName == Assembly.GetCallingAssembly().FullName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            string text = e;
            for (int i = 0; i < text.Length; i++)
            {
                char value = text[i];
                stringBuilder.Append((char)(value ^ (char)f));
            }
            return stringBuilder.ToString();
        }

        return null;
    }
}
