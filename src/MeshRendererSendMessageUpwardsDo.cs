/*
 * Sends a named message from an incoming MeshRenderer's game object up through its parents,
 * passing one argument value and a SendMessageOptions setting. After dispatch it echoes all three
 * inputs and puts the renderer in result. A missing renderer fires "Error" with a message. The
 * dispatch runs synchronously, so every receiver has finished before the outputs are written and
 * before the no-argument trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
    public class MeshRendererSendMessageUpwardsDo : LogicBlock
    {
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string),Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string),Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object),Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(object),Name="value")]
		public Variable valueOut;
		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions),Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions),Name="options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		        [EntryTrigger]
		public void In()
		{
		    // Non-MeshRenderer and destroyed inputs are both null here and leave through "Error"
		    // without sending anything.
		    MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
		    if (meshRenderer==null)
		    {
		        this.errorMessage.Value="MeshRenderer Instance is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    // Unity invokes the named method on each MonoBehaviour on this object and each
		    // ancestor, passing value; with RequireReceiver it logs an error when no receiver
		    // exists, and with DontRequireReceiver it stays silent.
		    meshRenderer.SendMessageUpwards((System.String)this.methodNameIn.Value,(System.Object)this.valueIn.Value,(UnityEngine.SendMessageOptions)this.optionsIn.Value);
		    // The inputs are echoed only after the call returns, so these outputs describe the
		    // message that was actually sent.
		    this.methodNameOut.Value=this.methodNameIn.Value;
		    this.valueOut.Value=this.valueIn.Value;
		    this.optionsOut.Value=this.optionsIn.Value;
		    // Storing the renderer lets a chain of blocks continue on the same object.
		    this.result.Value=meshRenderer;
		    this.ActivateTrigger();
		}
    }
}
