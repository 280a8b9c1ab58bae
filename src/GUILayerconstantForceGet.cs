/*
 * Fetches the constantForce reference of a GUILayer into constantforceOut. In runs a null test on
 * the cast input and then branches once: an error message and the Error trigger, or the output
 * assignment and the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

    [System.Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of GUILayer")]
    [VisualLogicBlockAttribute("constantForce", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
    public class GUILayerconstantForceGet : LogicBlock
    {
        public Variable GUILayerIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Variable constantforceOut;
        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute]
        public void In()
        {
            // as does not throw, so a null or wrong-typed input reaches the check below as null
            // rather than as an exception.
            var objGUILayer = (this.GUILayerIn.Value as UnityEngine.GUILayer);
            var objGUILayerIsNotNull = (objGUILayer != null);
            if (!objGUILayerIsNotNull)
            {
                // The message names the null case even when the input held an object of another
                // type.
                this.errorMessage.Value = "GUILayer is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            if (objGUILayerIsNotNull == true)
            {

                this.constantforceOut.Value = objGUILayer.constantForce;
                this.ActivateTrigger();
                return;
            }

        }
    }
}
