/*
 * Sends a named message with one argument from an incoming MeshRenderer's game object to methods
 * on it and its ancestors. It uses the overload without an options argument. Afterwards it echoes
 * the method name and value and stores the renderer in result. A null or destroyed renderer
 * instead sets the error text and fires "Error". Outputs are written before the no-argument
 * trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("MeshRenderer.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - MeshRenderer Instance (MeshRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    public class MeshRendererSendMessageUpwardsDo1 : LogicBlock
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
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		        [EntryTrigger]
		public void In()
		{
		    // The as cast plus Unity's overloaded null check sends wrong-typed and destroyed
		    // inputs to the error branch.
		    MeshRenderer meshRenderer = this.MeshRendererIn.Value as MeshRenderer;
		    if (meshRenderer==null)
		    {
		        this.errorMessage.Value="MeshRenderer Instance is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    // Without an options argument Unity uses RequireReceiver, so a method name no
		    // component implements makes Unity log an error, yet this block still exits normally.
		    meshRenderer.SendMessageUpwards((System.String)this.methodNameIn.Value,(System.Object)this.valueIn.Value);
		    this.methodNameOut.Value=this.methodNameIn.Value;
		    this.valueOut.Value=this.valueIn.Value;
		    // Result carries the renderer on, so further blocks can reuse it without another input
		    // link.
		    this.result.Value=meshRenderer;
		    this.ActivateTrigger();
		}
    }
}
