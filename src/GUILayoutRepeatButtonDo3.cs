namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    using UnityEngine;

    /// <summary>
    ///   <para>Description:</para> GUILayout.RepeatButton()
    /// <para>Input parameters:</para>
    /// <para>image: Texture</para>
    /// <para>style: GUIStyle</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>Output parameters:</para>
    /// <para>image: Texture</para>
    /// <para>style: GUIStyle</para>
    /// <para>options: GUILayoutOption[]</para>
    /// <para>result: Boolean</para>  
    /// </summary>    
    [VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.RepeatButton()\r\n\r\nInput parameters:\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
    public class GUILayoutRepeatButtonDo3 : LogicBlock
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
            // "FALSE" is fired by name from In(), so its spelling here must match. Registering
            // both names up front makes each trigger available before the first call.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// The entry trigger function for this block.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // RepeatButton reports true on each GUI call while held, so TRUE may fire on
            // consecutive frames. This must run inside Unity's GUI pass. Each cast throws if its
            // input holds another type, and nulls pass as null. The image, style and options order
            // selects that overload.
            result.Value = GUILayout.RepeatButton((Texture)imageIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            // All pass-through outputs are set before the branch, so blocks reached through either
            // trigger read this call's values.
            imageOut.Value = imageIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result holds the bool set above, so the unboxing cannot fail.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
