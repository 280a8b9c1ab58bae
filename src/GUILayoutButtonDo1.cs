namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    using UnityEngine;

    /// <summary>
    ///   <para>Description:</para> GUILayout.Button()
    /// <para>Input parameters:</para>
    /// <para>text: String</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>Output parameters:</para>
    /// <para>text: String</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>result: Boolean</para>  
    /// </summary>    
    [VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.Button()\r\n\r\nInput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
    public class GUILayoutButtonDo1 : LogicBlock
    {
        /// <summary>
        /// The text input parameter.
        /// </summary>
        [Parameter(VariableType.Input, typeof(string), Name = "text")]
        public Variable textIn;

        /// <summary>
        /// The text output parameter.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "text")]
        public Variable textOut;

        /// <summary>
        /// The options input parameter.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsIn;

        /// <summary>
        /// The options output parameter.
        /// </summary>
        [Parameter(VariableType.Output, typeof(GUILayoutOption[]), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// The result output parameter.
        /// </summary>
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        /// <summary>
        /// Sets up the default data for this block.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Both trigger names are registered up front. In() fires "FALSE" by that exact string,
            // so the two spellings must stay the same.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// The entry trigger function for this block.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // GUILayout calls are valid only inside Unity's GUI pass. Each cast throws if its
            // input holds another type, while a null input passes through as null. The result is
            // true only on the call that reports a click.
            result.Value = GUILayout.Button((string)textIn.Value, (GUILayoutOption[])optionsIn.Value);
            // The pass-through outputs are set before either trigger fires, so blocks run from
            // TRUE or FALSE read this call's values.
            textOut.Value = textIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result was just given a bool, so this unboxing cannot fail.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
