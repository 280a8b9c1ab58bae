namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    using UnityEngine;

    /// <summary>
    ///   <para>Description:</para> GUILayout.RepeatButton()
    /// <para>Input parameters:</para>
    /// <para>content: GUIContent</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>Output parameters:</para>
    /// <para>content: GUIContent</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>result: Boolean</para>  
    /// </summary>    
    [VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.RepeatButton()\r\n\r\nInput parameters:\r\n - content (GUIContent)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - content (GUIContent)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
    public class GUILayoutRepeatButtonDo2 : LogicBlock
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
            // Both triggers are registered once, here. The "FALSE" string must match the one In()
            // passes when the button is not held.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// The entry trigger function for this block.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // RepeatButton returns true on every GUI call for as long as the button is held, so
            // TRUE can fire repeatedly. This must run inside Unity's GUI pass. A non-GUIContent
            // content value makes the cast throw, and a null passes unchanged.
            result.Value = GUILayout.RepeatButton((GUIContent)contentIn.Value, (GUILayoutOption[])optionsIn.Value);
            // The outputs are copied before the branch, so blocks run from either trigger see the
            // inputs used here.
            contentOut.Value = contentIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result was just set from a bool, so unboxing always succeeds.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
