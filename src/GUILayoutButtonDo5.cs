namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    using UnityEngine;

    /// <summary>
    ///   <para>Description:</para> GUILayout.Button()
    /// <para>Input parameters:</para>
    /// <para>content: GUIContent</para>
    /// <para>style: GUIStyle</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>Output parameters:</para>
    /// <para>content: GUIContent</para>
    /// <para>style: GUIStyle</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>result: Boolean</para>  
    /// </summary>    
    [VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.Button()\r\n\r\nInput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
    public class GUILayoutButtonDo5 : LogicBlock
    {
        /// <summary>
        /// The content input parameter.
        /// </summary>
        [Parameter(VariableType.Input, typeof(GUIContent), Name = "content")]
        public Variable contentIn;

        /// <summary>
        /// The content output parameter.
        /// </summary>
        [Parameter(VariableType.Output, typeof(GUIContent), Name = "content")]
        public Variable contentOut;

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
            // Both names are registered before any call runs. "FALSE" must match the name In()
            // fires when no click is reported.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// The entry trigger function for this block.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Valid only inside Unity's GUI pass. Each cast throws if its input holds a value of
            // another type, and null inputs pass through unchanged. The content, style and options
            // order selects that overload. The result is true only on the call that reports a
            // click.
            result.Value = GUILayout.Button((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            // All outputs are written before a trigger fires, so blocks run from TRUE or FALSE
            // read this call's values.
            contentOut.Value = contentIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result was just set from a bool, so the unboxing cannot fail.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
