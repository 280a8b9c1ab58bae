/*
 * Reads a Cloth's particleEmitter property into particleemitterOut and fires the default output.
 * If ClothIn yields no Cloth, errorMessage is set and Error fires instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ VisualLogicBlock("particleEmitter", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get" )]
		[ VisualLogicBlockDescription( "Return particleEmitter (ParticleEmitter) property of Cloth" )]
    [ Obsolete ]public class ClothparticleEmitterGet : LogicBlock
    {
        public Variable ClothIn;
        [ Parameter( VariableType.Expression, typeof( ParticleEmitter ), Name = "particleEmitter" )]
        public Variable particleemitterOut;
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
            // The as cast turns empty and non-Cloth inputs into null, and Unity's equality treats
            // a destroyed Cloth the same way, so all of them go to Error.
            if ( value != null )
            {
                // Only the Cloth is checked here; whatever the property returns is passed on
                // unchanged.
                particleemitterOut.Value = value.particleEmitter;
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
