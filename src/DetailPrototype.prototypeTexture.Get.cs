/*
 * Reads the prototypeTexture Texture2D of the DetailPrototype in DetailPrototypeIn into
 * prototypetextureOut. When no DetailPrototype is supplied, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("prototypeTexture", "UnityEngine/DetailPrototype", ParentName = "DetailPrototype Get")]
    [VisualLogicBlockDescription("Return prototypeTexture (Texture2D) property of DetailPrototype")]
    public class DetailPrototypeprototypeTextureGet : LogicBlock
    {

        public Variable DetailPrototypeIn;

        public Variable prototypetextureOut;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        #region LogicBlock members

        /// <summary>
        /// Both triggers are registered up front so that In can fire Error by name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Anything that is not a DetailPrototype, including an empty variable, becomes null
            // here and so ends in the Error branch.
            DetailPrototype DetailPrototypeInValue = DetailPrototypeIn.Value as DetailPrototype;
            
            if(DetailPrototypeInValue != null)
            {
                // A null texture is passed through as it is; only a null DetailPrototype counts as
                // an error.
                prototypetextureOut.Value = DetailPrototypeInValue.prototypeTexture;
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
