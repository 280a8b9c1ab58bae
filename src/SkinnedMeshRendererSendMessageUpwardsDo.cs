/*
 * Exposes the three-argument SkinnedMeshRenderer.SendMessageUpwards as a visual logic block with
 * Exit and Error triggers. In reads the renderer, a method name, an argument value and
 * SendMessageOptions from input variables. If the renderer is unusable, it fires Error with a
 * message. Otherwise it sends the message, copies all three inputs to their outputs, sets result
 * to the renderer and makes the parameterless trigger call.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/SkinnedMeshRenderer",
        ParentName="[Inherited] SkinnedMeshRenderer Do"),
    VisualLogicBlockDescription(
@"SkinnedMeshRenderer.SendMessageUpwards()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class SkinnedMeshRendererSendMessageUpwardsDo: LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

				public Variable SkinnedMeshRendererIn; 
				[ Parameter( VariableType.Output, typeof( string ), Name = "Error Message" ) ]
				public Variable errorMessage;
				[ Parameter( VariableType.Input, typeof( System.String ), Name = "methodName" ) ]
				public Variable methodNameIn;
				[ Parameter( VariableType.Output, typeof( System.String ), Name = "methodName" ) ]
				public Variable methodNameOut;
				[ Parameter( VariableType.Input, typeof( System.Object ), Name = "value" ) ]
				public Variable valueIn;
				[ Parameter( VariableType.Output, typeof( System.Object ), Name = "value" ) ]
				public Variable valueOut;
				[ Parameter( VariableType.Input, typeof( UnityEngine.SendMessageOptions ), Name = "options" ) ]
				public Variable optionsIn;
				[ Parameter( VariableType.Output, typeof( UnityEngine.SendMessageOptions ), Name = "options" ) ]
				public Variable optionsOut;
				public Variable result; 
        [EntryTrigger]
        public void In()
        {
            UnityEngine.SkinnedMeshRenderer instance = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
						
            // A null from 'as' means a missing value or one of another type. UnityEngine.Object's
            // overloaded == also counts a destroyed renderer as null, so that case fires Error
            // too.
            if (instance == null)
            {
                errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                
				// Unity calls the named method on every MonoBehaviour of this GameObject and of
				// each of its ancestors, passing value as the argument. For example, with
				// DontRequireReceiver and no such method anywhere up the hierarchy, nothing is
				// called and the block still reaches its success trigger.
				instance.SendMessageUpwards( ((System.String)methodNameIn.Value), ((System.Object)valueIn.Value), ((UnityEngine.SendMessageOptions)optionsIn.Value) );
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				optionsOut.Value = optionsIn.Value;
				// The renderer itself is put into result, since the call is used only for its
				// effect.
				result.Value = instance;
            ActivateTrigger();

        }
    }
}
