namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    using UnityEngine;

    /// <summary>
    ///   <para>Description:</para> GUILayout.Button()
    /// <para>Input parameters:</para>
    /// <para>text: String</para>
    /// <para>style: GUIStyle</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>Output parameters:</para>
    /// <para>text: String</para>
    /// <para>style: GUIStyle</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>result: Boolean</para>  
    /// </summary>    
    [VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.Button()\r\n\r\nInput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
    public class GUILayoutButtonDo4 : LogicBlock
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
        /// The style input parameter.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;

        /// <summary>
        /// The style output parameter.
        /// </summary>
        [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;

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
            // The "FALSE" registered here must keep the same spelling as the name In() passes when
            // no click is reported.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// The entry trigger function for this block.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // This must run during Unity's GUI pass. A wrongly typed input makes its cast throw,
            // and null inputs pass the casts as null. The string, style and options order selects
            // that overload. The result is true only on the call that reports a click.
            result.Value = GUILayout.Button((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            // The outputs are copied before the branch, so whichever trigger fires, downstream
            // blocks see the inputs used for this call.
            textOut.Value = textIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result holds the bool set above, so this unboxing always succeeds.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
