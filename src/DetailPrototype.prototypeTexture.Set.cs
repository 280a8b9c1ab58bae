/*
 * Writes the Texture2D from prototypeTextureIn into the prototypeTexture of the DetailPrototype in
 * DetailPrototypeIn and hands the changed object on through DetailPrototypeOut. If the
 * DetailPrototype is missing, the texture input is never read, an error text is stored and Error
 * fires.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("prototypeTexture", "UnityEngine/DetailPrototype", ParentName = "DetailPrototype Set")]
    [VisualLogicBlockDescription("Sets prototypeTexture (Texture2D) property of DetailPrototype")]
    public class DetailPrototypeprototypeTextureSet : LogicBlock
    {

        public Variable DetailPrototypeIn;

        public Variable prototypeTextureIn;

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
                
                // Reference cast: null is stored as null, while a value of another type throws
                // InvalidCastException instead of taking the Error path.
                DetailPrototypeInValue.prototypeTexture = (Texture2D)prototypeTextureIn.Value;
                
                // This is the same instance as the input, so any other holder of that reference
                // sees the new texture too.
                DetailPrototypeOut.Value = DetailPrototypeInValue;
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
