namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    using UnityEngine;

    /// <summary>
    ///   <para>Description:</para> GUILayout.Button()
    /// <para>Input parameters:</para>
    /// <para>content: GUIContent</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>Output parameters:</para>
    /// <para>content: GUIContent</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>result: Boolean</para>  
    /// </summary>    
    [VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.Button()\r\n\r\nInput parameters:\r\n - content (GUIContent)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - content (GUIContent)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
    public class GUILayoutButtonDo2 : LogicBlock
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
            // "FALSE" must match the name In() passes to ActivateTrigger. Registering both here
            // makes both triggers exist before any call runs.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// The entry trigger function for this block.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // This must run during Unity's GUI pass. A content value of any type other than
            // GUIContent makes the cast throw, and a null passes the cast unchanged. The result is
            // true only on the call that reports a click.
            result.Value = GUILayout.Button((GUIContent)contentIn.Value, (GUILayoutOption[])optionsIn.Value);
            // Outputs are written before a trigger fires, so blocks reached through either trigger
            // see this call's inputs.
            contentOut.Value = contentIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result holds the bool set above, so the unboxing always succeeds.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
