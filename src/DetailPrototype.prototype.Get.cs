/*
 * Reads the prototype GameObject from the DetailPrototype in DetailPrototypeIn and writes it to
 * prototypeOut. When no DetailPrototype is supplied, it writes an error text and fires Error
 * instead.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("prototype", "UnityEngine/DetailPrototype", ParentName = "DetailPrototype Get")]
    [VisualLogicBlockDescription("Return prototype (GameObject) property of DetailPrototype")]
    public class DetailPrototypeprototypeGet : LogicBlock
    {

        public Variable DetailPrototypeIn;

        public Variable prototypeOut;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        #region LogicBlock members

        /// <summary>
        /// Registers the Exit and Error output triggers, so In can fire Error by name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as-cast gives null both when the variable is empty and when it holds some other
            // type, so either case takes the Error branch.
            DetailPrototype DetailPrototypeInValue = DetailPrototypeIn.Value as DetailPrototype;
            
            if(DetailPrototypeInValue != null)
            {
                // The output is assigned before the trigger fires so that blocks reached through
                // it can read the value.
                prototypeOut.Value = DetailPrototypeInValue.prototype;
                this.ActivateTrigger();
            }
            else
            {
                errorMessage.Value = @"DetailPrototype is NULL";
                this.ActivateTrigger("Error");
                return;
            }
        }

        #endregion // LogicBlock members

    }
}
