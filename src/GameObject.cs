/*
 * Exposes GameObject methods and constructors as visual logic blocks: three BroadcastMessage
 * overloads, two AddComponent overloads, SampleAnimation, GetInstanceID and three constructors.
 * Method blocks cast GameObjectIn to GameObject and send a null or non-GameObject input to the
 * Error trigger with a fixed message. Otherwise they call the method, copy each input to its
 * matching output and fire the unnamed success trigger. Blocks whose method returns nothing output
 * the GameObject itself through result, so later blocks can keep using it. Constructor blocks need
 * no instance; they wrap creation in a try and route any exception to Error.
 */
using System;



using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Broadcasts with a method name and one argument. The argument is passed as object without any
	/// cast, so any value, including null, reaches the receiving methods.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
	[VisualLogicBlockDescription(@"GameObject.BroadcastMessage()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	public class GameObjectBroadcastMessageDo1 : LogicBlock
	{
		 public Variable         GameObjectIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;
		 
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable         methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable         methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name="parameter")]
		public Variable         parameterIn;
		[Parameter(VariableType.Output, typeof(object), Name="parameter")]
		public Variable         parameterOut;
		
		/// <summary>
		/// Unlike the other outputs, this has no Parameter attribute; it receives the target
		/// GameObject after a successful call.
		/// </summary>
		public Variable         result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			var gameObject = GameObjectIn.Value as GameObject;
			// Unity's overloaded == counts a destroyed GameObject as null here, as it does any
			// value the as cast could not convert.
			if (gameObject == null)
			{
				errorMessage.Value = "GameObject Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			 }
			
			// Only the method name is cast. A non-string value throws InvalidCastException, and no
			// try surrounds the call, so the exception leaves In without firing either trigger.
			gameObject.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
			// Inputs are echoed to the outputs after the call, so the outputs show exactly what
			// was sent.
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			// BroadcastMessage returns nothing, so result carries the same GameObject onward.
			result.Value = gameObject;

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Works like the one-argument broadcast but sends only the method name, so it has no parameter
	/// input or output.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
	[VisualLogicBlockDescription(@"GameObject.BroadcastMessage()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class GameObjectBroadcastMessageDo2 : LogicBlock
	{
		 public Variable         GameObjectIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;
		 
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable         methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable         methodNameOut;
		
		public Variable         result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			var gameObject = GameObjectIn.Value as GameObject;
			if (gameObject == null)
			{
				errorMessage.Value = "GameObject Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			 }
			
			gameObject.BroadcastMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = gameObject;

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Adds a SendMessageOptions input to the broadcast, which sets how Unity treats a missing
	/// receiver.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
	[VisualLogicBlockDescription(@"GameObject.BroadcastMessage()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class GameObjectBroadcastMessageDo3 : LogicBlock
	{
		 public Variable         GameObjectIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;
		 
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable         methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable         methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable         optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
		public Variable         optionsOut;
		
		public Variable         result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			var gameObject = GameObjectIn.Value as GameObject;
			if (gameObject == null)
			{
				errorMessage.Value = "GameObject Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			 }
			
			// optionsIn is unboxed, so a null value throws NullReferenceException rather than
			// reaching the Error trigger.
			gameObject.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = gameObject;

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Adds a component chosen by the class-name string and outputs whatever AddComponent returns
	/// in result.
	/// </summary>
	[VisualLogicBlockDescription(@"GameObject.AddComponent()

Input parameters:
 - GameObject Instance (GameObject)
 - className (String)

Output parameters:
 - className (String)
 - result (Component)
")]
	[VisualLogicBlock("AddComponent", "UnityEngine/GameObject", ParentName = "GameObject Do")]
	public class GameObjectAddComponentDo : LogicBlock
	{
		 public Variable         GameObjectIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;
		 
		public Variable         classNameIn;
		public Variable         classNameOut;
		[Parameter(VariableType.Output, typeof(Component), Name="result")]
		public Variable         result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			var gameObject = GameObjectIn.Value as GameObject;
			if (gameObject == null)
			{
				errorMessage.Value = "GameObject Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			 }
			
			// The call runs before any output is written, so if it throws, neither result nor
			// classNameOut changes.
			result.Value = gameObject.AddComponent((string)classNameIn.Value);
			classNameOut.Value = classNameIn.Value;

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Type-based AddComponent. componentTypeIn must hold a System.Type, since the explicit cast
	/// throws on any other non-null value.
	/// </summary>
	[VisualLogicBlockDescription(@"GameObject.AddComponent()

Input parameters:
 - GameObject Instance (GameObject)
 - componentType (Type)

Output parameters:
 - componentType (Type)
 - result (Component)
")]
	[VisualLogicBlock("AddComponent", "UnityEngine/GameObject", ParentName = "GameObject Do")]
	public class GameObjectAddComponentDo1 : LogicBlock
	{
		 public Variable         GameObjectIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;
		 
		public Variable         componentTypeIn;
		public Variable         componentTypeOut;
		[Parameter(VariableType.Output, typeof(Component), Name="result")]
		public Variable         result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			var gameObject = GameObjectIn.Value as GameObject;
			if (gameObject == null)
			{
				errorMessage.Value = "GameObject Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			 }
			
			// A null Type passes the cast unchanged and is handed to AddComponent as it is.
			result.Value = gameObject.AddComponent((Type)componentTypeIn.Value);
			componentTypeOut.Value = componentTypeIn.Value;

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Poses the GameObject as the clip stands at the given time, then passes the GameObject itself
	/// on through result.
	/// </summary>
	[VisualLogicBlockDescription(@"GameObject.SampleAnimation()

Input parameters:
 - GameObject Instance (GameObject)
 - animation (AnimationClip)
 - time (Single)

Output parameters:
 - animation (AnimationClip)
 - time (Single)
")]
	[VisualLogicBlock("SampleAnimation", "UnityEngine/GameObject", ParentName = "GameObject Do")]
	public class GameObjectSampleAnimationDo : LogicBlock
	{
		 public Variable         GameObjectIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;
		 
		public Variable         animationIn;
		public Variable         animationOut;
		[Parameter(VariableType.Input, typeof(float), Name="time")]
		public Variable         timeIn;
		[Parameter(VariableType.Output, typeof(float), Name="time")]
		public Variable         timeOut;
		
		public Variable         result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			var gameObject = GameObjectIn.Value as GameObject;
			if (gameObject == null)
			{
				errorMessage.Value = "GameObject Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			 }
			
			// timeIn must hold a boxed float, because unboxing needs the exact type. A boxed
			// double such as 1.5 or an int such as 2 throws InvalidCastException instead of
			// converting.
			gameObject.SampleAnimation((AnimationClip)animationIn.Value, (float)timeIn.Value);
			animationOut.Value = animationIn.Value;
			timeOut.Value = timeIn.Value;
			result.Value = gameObject;

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Returns the GameObject's int instance ID in result; on a null input, result is left as it
	/// was.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/GameObject", ParentName = "[Inherited] GameObject Do")]
	[VisualLogicBlockDescription(@"GameObject.GetInstanceID()

Input parameters:
 - GameObject Instance (GameObject)

Output parameters:
 - result (Int32)
")]
	public class GameObjectGetInstanceIDDo : LogicBlock
	{
		 public Variable         GameObjectIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;
		 
		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable         result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			var gameObject = GameObjectIn.Value as GameObject;
			if (gameObject == null)
			{
				errorMessage.Value = "GameObject Instance is NULL";
				ActivateTrigger ( "Error" );
				return;
			 }
			
			result.Value = gameObject.GetInstanceID();
			
			ActivateTrigger();
		}

	}

	/// <summary>
	/// Creates a GameObject named from nameIn and echoes that name to nameOut.
	/// </summary>
	[VisualLogicBlockDescription(@"GameObject Constructor

Input parameters:
 - name (String)

Output parameters:
 - name (String)
 - result (Instance of GameObject)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/GameObject", ParentName = "GameObject Create")]
	public class GameObjectConstructor : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(string), Name="name")]
		public Variable         nameIn;
		[Parameter(VariableType.Output, typeof(string), Name="name")]
		public Variable         nameOut;
		
		public Variable         result;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			// Any exception from the string cast, the constructor or the success trigger is
			// caught. The handler keeps only a fixed message and fires Error, and if creation
			// failed, result and nameOut stay unchanged.
			try
			{
				// A non-string nameIn makes the cast throw, and the catch turns that into the
				// Error path.
				result.Value = new GameObject((string)nameIn.Value);
				nameOut.Value = nameIn.Value;

				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ( "Error" );
			}
		}

	}

	/// <summary>
	/// Creates a GameObject with no inputs and outputs it in result.
	/// </summary>
	[VisualLogicBlockDescription(@"GameObject Constructor

Output parameters:
 - result (Instance of GameObject)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/GameObject", ParentName = "GameObject Create")]
	public class GameObjectConstructor1 : LogicBlock
	{
		 
		public Variable         result;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			try
			{
				result.Value = new GameObject();

				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ( "Error" );
			}
		}

	}

	/// <summary>
	/// Creates a GameObject named by nameIn, adds each component type in the componentsIn array,
	/// then echoes both inputs.
	/// </summary>
	[VisualLogicBlockDescription(@"GameObject Constructor

Input parameters:
 - name (String)
 - components (Type[])

Output parameters:
 - name (String)
 - components (Type[])
 - result (Instance of GameObject)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/GameObject", ParentName = "GameObject Create")]
	public class GameObjectConstructor2 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(string), Name="name")]
		public Variable         nameIn;
		[Parameter(VariableType.Output, typeof(string), Name="name")]
		public Variable         nameOut;
		
		public Variable         componentsIn;
		public Variable         componentsOut;
		public Variable         result;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable         errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ( "Exit" );
			RegisterOutputTrigger ( "Error" );
		}
		
		[EntryTrigger]
		public void In()
		{
			try
			{
				// componentsIn must hold a Type[]; any other non-null value fails the cast and
				// ends in the catch with the same fixed message as every other failure.
				result.Value = new GameObject((string)nameIn.Value, (Type[])componentsIn.Value);
				nameOut.Value = nameIn.Value;
				// Outputs are set only after construction succeeds, so on Error, nameOut and
				// componentsOut keep their earlier values.
				componentsOut.Value = componentsIn.Value;

				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ( "Error" );
			}
		}

	}
}
