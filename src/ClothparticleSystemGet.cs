/*
 * Reads a Cloth's particleSystem property into particlesystemOut and fires the default output. If
 * ClothIn holds no usable Cloth, it writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("particleSystem", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get" )]
		[ VisualLogicBlockDescription( "Return particleSystem (ParticleSystem) property of Cloth" )]
    public class ClothparticleSystemGet : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Expression, typeof( ParticleSystem ), Name = "particleSystem" )]
        public Variable particlesystemOut;
        [ Parameter( VariableType.Expression, typeof( string ), Name = "Error Message" )]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }
        [ EntryTrigger ]
        public void In()
        {
            var value = ClothIn.Value as Cloth;
            // Empty, non-Cloth and destroyed Cloth inputs all fail here, because the as cast and
            // Unity's overloaded equality give null.
            if ( value != null )
            {
                // The property value is passed on without a null check of its own, so only a
                // missing Cloth counts as an error.
                particlesystemOut.Value = value.particleSystem;
                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "Cloth is NULL";
                ActivateTrigger( "Error" );
            }
        }
    }
}
