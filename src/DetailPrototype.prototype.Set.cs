/*
 * Assigns the GameObject in prototypeIn to the prototype of the DetailPrototype in
 * DetailPrototypeIn, then passes that same object on through DetailPrototypeOut. A missing
 * DetailPrototype yields an error message and the Error trigger instead.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("prototype", "UnityEngine/DetailPrototype", ParentName = "DetailPrototype Set")]
    [VisualLogicBlockDescription("Sets prototype (GameObject) property of DetailPrototype")]
    public class DetailPrototypeprototypeSet : LogicBlock
    {

        public Variable DetailPrototypeIn;

        public Variable prototypeIn;

        /// <summary>
        /// Receives the same DetailPrototype reference that came in, now changed, not a new
        /// instance.
        /// </summary>
        public Variable DetailPrototypeOut;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        #region LogicBlock members

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            DetailPrototype DetailPrototypeInValue = DetailPrototypeIn.Value as DetailPrototype;
            
            if(DetailPrototypeInValue != null)
            {
                
                // An explicit reference cast: a null value stores null, while a value of another
                // type throws InvalidCastException rather than reaching Error.
                DetailPrototypeInValue.prototype = (GameObject)prototypeIn.Value;
                
                DetailPrototypeOut.Value = DetailPrototypeInValue;
                this.ActivateTrigger();
            }
            else
            {
                // The message is stored before Error fires so that a block wired to that trigger
                // can read it.
                errorMessage.Value = @"DetailPrototype is NULL";
                this.ActivateTrigger("Error");
                return;
            }
        }

        #endregion // LogicBlock members

    }
}
