namespace GARVOVAN
{
    /// <summary>
    /// The flash and erase module (the VB module FEGlobal).
    /// </summary>
    public static class FEGlobal
    {
        /// <summary>The script file of a bare script name.</summary>
        public static string ScriptPath(string name)
        {
            return Globals.CipsScriptDir + name + ".xml";
        }
    }
}
