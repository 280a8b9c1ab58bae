namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    using UnityEngine;

    /// <summary>
    ///   <para>Description:</para> GUILayout.Button()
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
    [VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
    [VisualLogicBlockDescription("GUILayout.Button()\r\n\r\nInput parameters:\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
    public class GUILayoutButtonDo3 : LogicBlock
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
            // In() names "FALSE" explicitly, so this string must stay identical to the one used
            // there. Both triggers are registered once, here.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        /// <summary>
        /// The entry trigger function for this block.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // This must run inside Unity's GUI pass. The three casts each throw if their input
            // holds another type, and null inputs pass the casts as null. Argument order follows
            // the image, style and options overload. The result is true only on the call that
            // reports a click.
            result.Value = GUILayout.Button((Texture)imageIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
            // All three pass-through outputs are set before the branch, so blocks run from either
            // trigger read this call's values.
            imageOut.Value = imageIn.Value;
            styleOut.Value = styleIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result was assigned a bool just above, so unboxing here cannot fail.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
