/*
 * Wraps UnityEngine.ExitGUIException for the logic graph. It provides getters for three members
 * inherited from System.Exception (StackTrace, TargetSite and Data), blocks that call
 * GetBaseException and GetObjectData, and a constructor block. Every block except the constructor
 * converts its input with 'as'. A null input, or one of another type, therefore becomes null and
 * goes to the Error trigger with a message instead of throwing. The constructor block creates a
 * new instance and reports anything thrown inside its try block through Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("StackTrace","UnityEngine/ExitGUIException",ParentName="[Inherited] ExitGUIException Get")]
	[VisualLogicBlockDescription("Return StackTrace (String) property of ExitGUIException")]
	public class ExitGUIExceptionStackTraceGet : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		[Parameter(VariableType.Out,typeof(string),Name="StackTrace")]
		public Variable stacktraceOut;
		[Parameter(VariableType.Out,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			var __exitGUIException=this.ExitGUIExceptionIn.Value as global::UnityEngine.ExitGUIException;
			// The null test is mapped to 1 or 0 so the switch can pick a branch. Case 1 reads the
			// property and case 0 sets the message, and exactly one trigger fires per call.
			switch(__exitGUIException!=null?1:0)
			{
			case 1:
				// StackTrace is null for an exception that has never been thrown, such as one made
				// by the constructor block, so Exit can fire with a null output.
				this.stacktraceOut.Value=__exitGUIException.StackTrace;
				this.ActivateTrigger();
				break;
			case 0:
				this.errorMessage.Value="ExitGUIException is NULL";
				this.ActivateTrigger("Error");
				break;
			}
		}
	}
	[VisualLogicBlockAttribute("TargetSite","UnityEngine/ExitGUIException",ParentName="[Inherited] ExitGUIException Get")]
	[VisualLogicBlockDescription("Return TargetSite (MethodBase) property of ExitGUIException")]
	public class ExitGUIExceptionTargetSiteGet : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		[Parameter(VariableType.Out,typeof(global::System.Reflection.MethodBase),Name="TargetSite")]
		public Variable targetsiteOut;
		[Parameter(VariableType.Out,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			var __exitGUIException=this.ExitGUIExceptionIn.Value as global::UnityEngine.ExitGUIException;
			switch(__exitGUIException!=null?1:0)
			{
			case 1:
				// TargetSite is likewise null until the exception has been thrown.
				this.targetsiteOut.Value=__exitGUIException.TargetSite;
				this.ActivateTrigger();
				break;
			case 0:
				this.errorMessage.Value="ExitGUIException is NULL";
				this.ActivateTrigger("Error");
				break;
			}
		}
	}
	[VisualLogicBlockAttribute("Data","UnityEngine/ExitGUIException",ParentName="[Inherited] ExitGUIException Get")]
	[VisualLogicBlockDescription("Return Data (IDictionary) property of ExitGUIException")]
	public class ExitGUIExceptionDataGet : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		[Parameter(VariableType.Out,typeof(global::System.Collections.IDictionary),Name="Data")]
		public Variable dataOut;
		[Parameter(VariableType.Out,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			var __exitGUIException=this.ExitGUIExceptionIn.Value as global::UnityEngine.ExitGUIException;
			switch(__exitGUIException!=null?1:0)
			{
			case 1:
				// Data gives out the exception's own dictionary, so entries added through the
				// output are visible on the same instance.
				this.dataOut.Value=__exitGUIException.Data;
				this.ActivateTrigger();
				break;
			case 0:
				this.errorMessage.Value="ExitGUIException is NULL";
				this.ActivateTrigger("Error");
				break;
			}
		}
	}
	[VisualLogicBlockAttribute("GetBaseException","UnityEngine/ExitGUIException",ParentName="[Inherited] ExitGUIException Do")]
	[VisualLogicBlockDescription("ExitGUIException.GetBaseException()\r\n\r\nInput parameters:\r\n - ExitGUIException Instance (ExitGUIException)\r\n\r\nOutput parameters:\r\n - result (Exception)\r\n")]
	public class ExitGUIExceptionGetBaseExceptionDo : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		[Parameter(VariableType.Out,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Out,typeof(global::System.Exception),Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			// This local hides the field of the same name. From here on, ExitGUIExceptionIn means
			// the converted exception and this.ExitGUIExceptionIn means the variable.
			var ExitGUIExceptionIn=this.ExitGUIExceptionIn.Value as global::UnityEngine.ExitGUIException;
			if(ExitGUIExceptionIn==null)
			{
				this.errorMessage.Value="ExitGUIException Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// GetBaseException follows InnerException to the innermost exception. An instance from
			// the constructor block has no inner exception, so result is that same instance.
			this.result.Value=ExitGUIExceptionIn.GetBaseException();
			this.ActivateTrigger();
		}
	}
	[VisualLogicBlockAttribute("GetObjectData","UnityEngine/ExitGUIException",ParentName="[Inherited] ExitGUIException Do")]
	[VisualLogicBlockDescription("ExitGUIException.GetObjectData()\r\n\r\nInput parameters:\r\n - ExitGUIException Instance (ExitGUIException)\r\n - info (SerializationInfo)\r\n - context (StreamingContext)\r\n\r\nOutput parameters:\r\n - info (SerializationInfo)\r\n - context (StreamingContext)\r\n")]
	public class ExitGUIExceptionGetObjectDataDo : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		[Parameter(VariableType.Out,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In,typeof(global::System.Runtime.Serialization.SerializationInfo),Name="info")]
		public Variable infoIn;
		[Parameter(VariableType.Out,typeof(global::System.Runtime.Serialization.SerializationInfo),Name="info")]
		public Variable infoOut;
		[Parameter(VariableType.In,typeof(global::System.Runtime.Serialization.StreamingContext),Name="context")]
		public Variable contextIn;
		[Parameter(VariableType.Out,typeof(global::System.Runtime.Serialization.StreamingContext),Name="context")]
		public Variable contextOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			var ExitGUIExceptionIn=this.ExitGUIExceptionIn.Value as global::UnityEngine.ExitGUIException;
			if(ExitGUIExceptionIn==null)
			{
				this.errorMessage.Value="ExitGUIException Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// contextIn must hold a boxed StreamingContext. The info argument is filled by
			// Exception.GetObjectData, which throws for a null info.
			ExitGUIExceptionIn.GetObjectData((global::System.Runtime.Serialization.SerializationInfo)this.infoIn.Value,(global::System.Runtime.Serialization.StreamingContext)this.contextIn.Value);
			// SerializationInfo is a class, so infoOut refers to the same object that was just
			// filled, and contextOut receives the same value as contextIn.
			this.infoOut.Value=this.infoIn.Value;
			this.contextOut.Value=this.contextIn.Value;
			// result passes on the same instance the method was called on.
			result.Value=ExitGUIExceptionIn;
			this.ActivateTrigger();
		}
	}
	[VisualLogicBlockDescription("ExitGUIException Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of ExitGUIException)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlockAttribute("Instance","UnityEngine/ExitGUIException",ParentName="ExitGUIException Create")]
	public class ExitGUIExceptionConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.Out,typeof(string),Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			// ActivateTrigger sits inside the try, so anything thrown during that call is caught
			// too and reported through Error with the same message.
			try
			{
		result.Value=new global::UnityEngine.ExitGUIException();
		this.ActivateTrigger();
			}catch
			{
				// The caught exception is discarded; only this fixed text reaches errorMessage.
				this.errorMessage.Value="Object creation error!";
                 this.ActivateTrigger("Error");
			}
		}
	}
}
