namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    using UnityEngine;

    /// <summary>
    ///   <para>Description:</para> GUILayout.RepeatButton()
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
    [VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.RepeatButton()\r\n\r\nInput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
    public class GUILayoutRepeatButtonDo4 : LogicBlock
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
            // The registered "FALSE" must keep the same spelling as the name In() fires when the
            // button is not held. Both triggers are registered together here.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// The entry trigger function for this block.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // As long as the button is held, RepeatButton returns true on every GUI call, so TRUE
            // can fire many frames running. This must run during Unity's GUI pass. Wrongly typed
            // inputs make the casts throw, and null inputs pass as null. The argument order picks
            // the string, style and options overload.
            result.Value = GUILayout.RepeatButton((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            // The outputs are copied before the branch, so whichever trigger fires, downstream
            // blocks see this call's inputs.
            textOut.Value = textIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result was just assigned a bool, so unboxing here always works.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
