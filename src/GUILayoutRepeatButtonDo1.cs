namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    using UnityEngine;

    /// <summary>
    ///   <para>Description:</para> GUILayout.RepeatButton()
    /// <para>Input parameters:</para>
    /// <para>text: String</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>Output parameters:</para>
    /// <para>text: String</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>result: Boolean</para>  
    /// </summary>    
    [VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.RepeatButton()\r\n\r\nInput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
    public class GUILayoutRepeatButtonDo1 : LogicBlock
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
            // In() fires "FALSE" by this exact string, so the registered name and that call must
            // stay in step.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// The entry trigger function for this block.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // While the button is held, RepeatButton reports true on each GUI call, so TRUE may
            // fire frame after frame. This must run inside Unity's GUI pass. Casts throw on a
            // wrongly typed input, and null inputs pass through as null.
            result.Value = GUILayout.RepeatButton((string)textIn.Value, (GUILayoutOption[])optionsIn.Value);
            // Pass-through outputs are written before any trigger fires, so downstream blocks read
            // this call's values.
            textOut.Value = textIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result holds the bool set above, so this unboxing cannot fail.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
