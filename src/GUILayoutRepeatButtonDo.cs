namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    using UnityEngine;

    /// <summary>
    ///   <para>Description:</para> GUILayout.RepeatButton()
    /// <para>Input parameters:</para>
    /// <para>image: Texture</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>Output parameters:</para>
    /// <para>image: Texture</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>result: Boolean</para>  
    /// </summary>    
    [VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.RepeatButton()\r\n\r\nInput parameters:\r\n - image (Texture)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - image (Texture)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
    public class GUILayoutRepeatButtonDo : LogicBlock
    {
        /// <summary>
        /// The image input parameter.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Texture), Name = "image")]
        public Variable imageIn;

        /// <summary>
        /// The image output parameter.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Texture), Name = "image")]
        public Variable imageOut;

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
            // "FALSE" must stay spelled as In() passes it. Both triggers are registered here so
            // each exists before the first call.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// The entry trigger function for this block.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // RepeatButton returns true on every GUI call while the button is held, so TRUE can
            // fire on many frames in a row. This works only inside Unity's GUI pass. A wrongly
            // typed input makes its cast throw, and a null passes the cast as null.
            result.Value = GUILayout.RepeatButton((Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value);
            // Outputs are set before the branch, so blocks from either trigger see this call's
            // inputs.
            imageOut.Value = imageIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result was just assigned a bool, so unboxing is sure to work.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
