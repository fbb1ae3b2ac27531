namespace X3
{
    class Program
    {
        /// <summary>
        /// Nested private delegate types, usable only inside Program; neither is instantiated in
        /// this file.
        /// </summary>
        delegate string GetString();
        delegate int GetSum(int a, int b);
    }
}
