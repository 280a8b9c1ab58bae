/*
 * Wraps individual UnityEngine members as visual logic blocks, one class per operation, each
 * deriving from LogicBlock and exposing its inputs and outputs as Variable fields. Blocks with an
 * entry method run when In is triggered: they unbox inputs from Variable.Value, call or assign the
 * Unity member, write outputs, then call ActivateTrigger and, in the setter and Rect blocks,
 * ActivateCustomTriggers after it. The RenderSettings getters have no entry method and supply
 * their value through a callback named in ParameterEventsAttribute instead. Rect blocks work on an
 * unboxed copy of the struct, so setters report the changed rectangle through RectOut rather than
 * altering RectIn. Only the Rigidbody block checks its input and routes failure to a separate
 * Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	using UnityEngine;
	using System;
	using Obvobex.Elrivik.Runtime;


	#region Methods

	#region Do

	/// <summary>
	/// Reads a Rigidbody from RigidbodyIn and outputs its instance ID, with a separate Error path
	/// for a missing body.
	/// </summary>
	[VisualLogicBlockAttribute( "GetInstanceID", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do" )]
	[Obsolete]
	[VisualLogicBlockDescription( @"Rigidbody.GetInstanceID()

Input parameters:
 - Rigidbody Instance (Rigidbody)

Output parameters:
 - result (Int32)
")]
	public class RigidbodyGetInstanceIDDo: LogicBlock
	{
		/// <summary>
		/// Accepts any object; In reads it with an as cast, so a value of the wrong type is handled
		/// like null instead of throwing.
		/// </summary>
		public Variable RigidbodyIn;

		/// <summary>
		/// Assigned only on the failure path in In; a successful run does not clear it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Written only when the input is a live Rigidbody; the Error path leaves it unassigned.
		/// </summary>
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		/// <summary>
		/// Registers two named outputs so the graph can route success and failure separately; In
		/// names "Error" explicitly and calls ActivateTrigger with no name on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			// This name must match the string passed to ActivateTrigger in the null branch of In.
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			#pragma warning disable CS0612 //no code compile warning


			// The as cast yields null both for a null Value and for an object that is not a
			// Rigidbody, which sends both cases into the single check below.
			UnityEngine.Rigidbody c = RigidbodyIn.Value as UnityEngine.Rigidbody;
			// Because c is statically a UnityEngine.Object, this comparison uses Unity's
			// overloaded equality, so a destroyed Rigidbody also takes the Error path.
			if(c == null)
			{
				errorMessage.Value = (object)"Rigidbody Instance is NULL";
				ActivateTrigger("Error");
				// Returning here leaves result untouched and keeps the success trigger from firing
				// as well.
				return;
			}

			// GetInstanceID already returns int, so the cast does not change the value.
			result.Value = (int)c.GetInstanceID();
			// Unlike the other entry blocks in this file, no ActivateCustomTriggers call follows
			// and GetUseCustomTriggers is not overridden.
			ActivateTrigger();
		}
	}
	#endregion

	#endregion

	#region Properties

    #region RenderSettings

	#region Property Get

	/// <summary>
	/// Getter for the global fog flag; it has no entry trigger and produces its value only through
	/// the callback bound to the fog variable.
	/// </summary>
	[VisualLogicBlockAttribute( "fog", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get" )]
	[VisualLogicBlockDescription( "Return fog (Boolean) property of RenderSettings" )]
	public class RenderSettingsfogGet: LogicBlock
	{
		/// <summary>
		/// Looked up by the name string in ParameterEventsAttribute below, so renaming this method
		/// requires changing that string as well.
		/// </summary>
		public void fogOut_onGetValue(VariableEventArgs args)
		{
			// Reads RenderSettings at the moment the callback runs; the block keeps no cached
			// copy, so each read reflects the current setting, boxed as a bool.
			args.variableValue = UnityEngine.RenderSettings.fog;
		}

		[ParameterEventsAttribute(OnGetValueDelegate = "fogOut_onGetValue")]
		public Variable fog;
	}
	#endregion

	#region Property Set

	/// <summary>
	/// Assigns the static RenderSettings.fog, so the change is not tied to any object passed into
	/// the graph.
	/// </summary>
	[VisualLogicBlockAttribute( "fog", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set" )]
	[VisualLogicBlockDescription( "Sets fog (Boolean) property of RenderSettings" )]
	public class RenderSettingsfogSet: LogicBlock
	{
		public Variable fog;

		/// <summary>
		/// Only Exit is registered; setter blocks have no Error output, so a failing cast in In
		/// ends with an exception rather than a routed error.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// (bool) is an unboxing cast: a null Value throws NullReferenceException and any other
			// boxed type throws InvalidCastException, and in either case no trigger is activated.
			UnityEngine.RenderSettings.fog = (bool)fog.Value;
			// The assignment happens before either trigger call, and the default trigger is
			// activated before ActivateCustomTriggers.
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true opts this block into custom triggers, matching the ActivateCustomTriggers
		/// call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Get

	/// <summary>
	/// Exposes the current fog mode as a boxed UnityEngine.FogMode enum value.
	/// </summary>
	[VisualLogicBlockAttribute( "fogMode", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get" )]
	[VisualLogicBlockDescription( "Return fogMode (FogMode) property of RenderSettings" )]
	public class RenderSettingsfogModeGet: LogicBlock
	{
		public void fogModeOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.RenderSettings.fogMode;
		}

		[ParameterEventsAttribute(OnGetValueDelegate = "fogModeOut_onGetValue")]
		public Variable fogMode;
	}
	#endregion

	#region Property Set

	[VisualLogicBlockAttribute( "fogMode", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set" )]
	[VisualLogicBlockDescription( "Sets fogMode (FogMode) property of RenderSettings" )]
	public class RenderSettingsfogModeSet: LogicBlock
	{
		public Variable fogMode;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Needs Value to hold a boxed FogMode; a boxed string or float throws
			// InvalidCastException before RenderSettings changes.
			UnityEngine.RenderSettings.fogMode = (UnityEngine.FogMode)fogMode.Value;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Get

	/// <summary>
	/// Returns the fog colour boxed as a UnityEngine.Color struct.
	/// </summary>
	[VisualLogicBlockAttribute( "fogColor", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get" )]
	[VisualLogicBlockDescription( "Return fogColor (Color) property of RenderSettings" )]
	public class RenderSettingsfogColorGet: LogicBlock
	{
		public void fogColorOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.RenderSettings.fogColor;
		}

		[ParameterEventsAttribute(OnGetValueDelegate = "fogColorOut_onGetValue")]
		public Variable fogColor;
	}
	#endregion

	#region Property Set

	[VisualLogicBlockAttribute( "fogColor", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set" )]
	[VisualLogicBlockDescription( "Sets fogColor (Color) property of RenderSettings" )]
	public class RenderSettingsfogColorSet: LogicBlock
	{
		public Variable fogColor;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Color is a struct, so this cast unboxes; a null Value throws NullReferenceException
			// rather than assigning a default colour.
			UnityEngine.RenderSettings.fogColor = (UnityEngine.Color)fogColor.Value;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Get

	/// <summary>
	/// Reads the density Unity uses for the exponential fog modes, boxed as a float.
	/// </summary>
	[VisualLogicBlockAttribute( "fogDensity", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get" )]
	[VisualLogicBlockDescription( "Return fogDensity (Single) property of RenderSettings" )]
	public class RenderSettingsfogDensityGet: LogicBlock
	{
		public void fogDensityOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.RenderSettings.fogDensity;
		}

		[ParameterEventsAttribute(OnGetValueDelegate = "fogDensityOut_onGetValue")]
		public Variable fogDensity;
	}
	#endregion

	#region Property Set

	[VisualLogicBlockAttribute( "fogDensity", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set" )]
	[VisualLogicBlockDescription( "Sets fogDensity (Single) property of RenderSettings" )]
	public class RenderSettingsfogDensitySet: LogicBlock
	{
		public Variable fogDensity;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing requires an exact float: a Value holding the int 1 throws
			// InvalidCastException, while 1f is accepted, so graph inputs must already be Single.
			UnityEngine.RenderSettings.fogDensity = (float)fogDensity.Value;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Get

	/// <summary>
	/// Returns the distance at which linear fog begins, boxed as a float.
	/// </summary>
	[VisualLogicBlockAttribute( "fogStartDistance", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get" )]
	[VisualLogicBlockDescription( "Return fogStartDistance (Single) property of RenderSettings" )]
	public class RenderSettingsfogStartDistanceGet: LogicBlock
	{
		public void fogStartDistanceOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.RenderSettings.fogStartDistance;
		}

		[ParameterEventsAttribute(OnGetValueDelegate = "fogStartDistanceOut_onGetValue")]
		public Variable fogStartDistance;
	}
	#endregion

	#region Property Set

	[VisualLogicBlockAttribute( "fogStartDistance", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set" )]
	[VisualLogicBlockDescription( "Sets fogStartDistance (Single) property of RenderSettings" )]
	public class RenderSettingsfogStartDistanceSet: LogicBlock
	{
		public Variable fogStartDistance;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Same exact-float unboxing rule as fogDensity; the value is not compared with
			// fogEndDistance before it is assigned.
			UnityEngine.RenderSettings.fogStartDistance = (float)fogStartDistance.Value;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Get

	/// <summary>
	/// Counterpart of the start distance getter, returning where linear fog ends.
	/// </summary>
	[VisualLogicBlockAttribute( "fogEndDistance", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get" )]
	[VisualLogicBlockDescription( "Return fogEndDistance (Single) property of RenderSettings" )]
	public class RenderSettingsfogEndDistanceGet: LogicBlock
	{
		public void fogEndDistanceOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.RenderSettings.fogEndDistance;
		}

		[ParameterEventsAttribute(OnGetValueDelegate = "fogEndDistanceOut_onGetValue")]
		public Variable fogEndDistance;
	}
	#endregion

	#region Property Set

	[VisualLogicBlockAttribute( "fogEndDistance", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set" )]
	[VisualLogicBlockDescription( "Sets fogEndDistance (Single) property of RenderSettings" )]
	public class RenderSettingsfogEndDistanceSet: LogicBlock
	{
		public Variable fogEndDistance;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Set independently of fogStartDistance, so changing both ends of the linear range
			// takes two separate Set blocks.
			UnityEngine.RenderSettings.fogEndDistance = (float)fogEndDistance.Value;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Get

	/// <summary>
	/// Returns the ambient light colour boxed as a UnityEngine.Color.
	/// </summary>
	[VisualLogicBlockAttribute( "ambientLight", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get" )]
	[VisualLogicBlockDescription( "Return ambientLight (Color) property of RenderSettings" )]
	public class RenderSettingsambientLightGet: LogicBlock
	{
		public void ambientLightOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.RenderSettings.ambientLight;
		}

		[ParameterEventsAttribute(OnGetValueDelegate = "ambientLightOut_onGetValue")]
		public Variable ambientLight;
	}
	#endregion

	#region Property Set

	[VisualLogicBlockAttribute( "ambientLight", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set" )]
	[VisualLogicBlockDescription( "Sets ambientLight (Color) property of RenderSettings" )]
	public class RenderSettingsambientLightSet: LogicBlock
	{
		public Variable ambientLight;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Same struct unboxing as the fogColor setter: Value must hold a Color, and null
			// throws.
			UnityEngine.RenderSettings.ambientLight = (UnityEngine.Color)ambientLight.Value;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Get

	/// <summary>
	/// Returns the halo strength boxed as a float.
	/// </summary>
	[VisualLogicBlockAttribute( "haloStrength", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get" )]
	[VisualLogicBlockDescription( "Return haloStrength (Single) property of RenderSettings" )]
	public class RenderSettingshaloStrengthGet: LogicBlock
	{
		public void haloStrengthOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.RenderSettings.haloStrength;
		}

		[ParameterEventsAttribute(OnGetValueDelegate = "haloStrengthOut_onGetValue")]
		public Variable haloStrength;
	}
	#endregion

	#region Property Set

	[VisualLogicBlockAttribute( "haloStrength", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set" )]
	[VisualLogicBlockDescription( "Sets haloStrength (Single) property of RenderSettings" )]
	public class RenderSettingshaloStrengthSet: LogicBlock
	{
		public Variable haloStrength;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Casts with (float), so a boxed double such as 0.5 throws InvalidCastException; the
			// input must be 0.5f.
			UnityEngine.RenderSettings.haloStrength = (float)haloStrength.Value;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Get

	/// <summary>
	/// Returns the flare strength boxed as a float.
	/// </summary>
	[VisualLogicBlockAttribute( "flareStrength", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get" )]
	[VisualLogicBlockDescription( "Return flareStrength (Single) property of RenderSettings" )]
	public class RenderSettingsflareStrengthGet: LogicBlock
	{
		public void flareStrengthOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.RenderSettings.flareStrength;
		}

		[ParameterEventsAttribute(OnGetValueDelegate = "flareStrengthOut_onGetValue")]
		public Variable flareStrength;
	}
	#endregion

	#region Property Set

	[VisualLogicBlockAttribute( "flareStrength", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set" )]
	[VisualLogicBlockDescription( "Sets flareStrength (Single) property of RenderSettings" )]
	public class RenderSettingsflareStrengthSet: LogicBlock
	{
		public Variable flareStrength;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The value is passed to Unity without range checks; only its boxed type is enforced
			// by the unboxing cast.
			UnityEngine.RenderSettings.flareStrength = (float)flareStrength.Value;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Get

	/// <summary>
	/// Returns the skybox Material reference itself, which is null when no skybox is set.
	/// </summary>
	[VisualLogicBlockAttribute( "skybox", "UnityEngine/RenderSettings", ParentName = "RenderSettings Get" )]
	[VisualLogicBlockDescription( "Return skybox (Material) property of RenderSettings" )]
	public class RenderSettingsskyboxGet: LogicBlock
	{
		public void skyboxOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.RenderSettings.skybox;
		}

		[ParameterEventsAttribute(OnGetValueDelegate = "skyboxOut_onGetValue")]
		public Variable skybox;
	}
	#endregion

	#region Property Set

	[VisualLogicBlockAttribute( "skybox", "UnityEngine/RenderSettings", ParentName = "RenderSettings Set" )]
	[VisualLogicBlockDescription( "Sets skybox (Material) property of RenderSettings" )]
	public class RenderSettingsskyboxSet: LogicBlock
	{
		public Variable skybox;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Material is a class, so this is a reference cast: a null Value passes through and
			// assigns null, while a non-Material object throws InvalidCastException.
			UnityEngine.RenderSettings.skybox = (UnityEngine.Material)skybox.Value;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#endregion

	#region Rect

	#region Property Get

	/// <summary>
	/// Unlike the RenderSettings getters, Rect getters run on an entry trigger and write to an
	/// output variable, because they need a Rect input to read from.
	/// </summary>
	[VisualLogicBlockAttribute( "x", "UnityEngine/Rect", ParentName = "Rect Get" )]
	[VisualLogicBlockDescription( "Return x (Single) property of Rect" )]
	public class RectxGet: LogicBlock
	{
		/// <summary>
		/// Expected to hold a boxed UnityEngine.Rect.
		/// </summary>
		public Variable RectIn;

		public Variable xOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing copies the struct into rectIn; a null Value throws NullReferenceException
			// and no trigger is reached.
			UnityEngine.Rect rectIn = (UnityEngine.Rect)RectIn.Value;
			
			xOut.Value = rectIn.x;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Set

	/// <summary>
	/// Produces a Rect with x replaced and width kept, so the rectangle moves rather than
	/// stretches.
	/// </summary>
	[VisualLogicBlockAttribute( "x", "UnityEngine/Rect", ParentName = "Rect Set" )]
	[VisualLogicBlockDescription( "Sets x (Single) property of Rect" )]
	public class RectxSet: LogicBlock
	{
		/// <summary>
		/// Read but never written back: changes made in In go only to RectOut.
		/// </summary>
		public Variable RectIn;

		public Variable xIn;

		public Variable RectOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rect rectIn = (UnityEngine.Rect)RectIn.Value;
			
			// Setting Rect.x keeps width, so xMax moves with it: (2, 3, 10, 4) with x = 5 becomes
			// (5, 3, 10, 4) and xMax goes from 12 to 15.
			rectIn.x = (float)xIn.Value;
			// Writing the modified copy out is what makes the edit visible; without it the change
			// would be lost with the local struct.
			RectOut.Value = rectIn;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Get

	/// <summary>
	/// Same pattern as the x getter, reading the y coordinate of the unboxed copy.
	/// </summary>
	[VisualLogicBlockAttribute( "y", "UnityEngine/Rect", ParentName = "Rect Get" )]
	[VisualLogicBlockDescription( "Return y (Single) property of Rect" )]
	public class RectyGet: LogicBlock
	{
		public Variable RectIn;

		public Variable yOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rect rectIn = (UnityEngine.Rect)RectIn.Value;
			
			yOut.Value = rectIn.y;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Set

	[VisualLogicBlockAttribute( "y", "UnityEngine/Rect", ParentName = "Rect Set" )]
	[VisualLogicBlockDescription( "Sets y (Single) property of Rect" )]
	public class RectySet: LogicBlock
	{
		public Variable RectIn;

		public Variable yIn;

		public Variable RectOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rect rectIn = (UnityEngine.Rect)RectIn.Value;
			
			// Like x, assigning y shifts the rectangle and keeps height: (0, 0, 8, 6) with y = 2
			// gives yMax 8.
			rectIn.y = (float)yIn.Value;
			RectOut.Value = rectIn;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Get

	/// <summary>
	/// Outputs the centre Rect computes from its position and size, e.g. (0, 0, 10, 4) gives (5,
	/// 2).
	/// </summary>
	[VisualLogicBlockAttribute( "center", "UnityEngine/Rect", ParentName = "Rect Get" )]
	[VisualLogicBlockDescription( "Return center (Vector2) property of Rect" )]
	public class RectcenterGet: LogicBlock
	{
		public Variable RectIn;

		public Variable centerOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rect rectIn = (UnityEngine.Rect)RectIn.Value;
			
			centerOut.Value = rectIn.center;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Set

	[VisualLogicBlockAttribute( "center", "UnityEngine/Rect", ParentName = "Rect Set" )]
	[VisualLogicBlockDescription( "Sets center (Vector2) property of Rect" )]
	public class RectcenterSet: LogicBlock
	{
		public Variable RectIn;

		public Variable centerIn;

		public Variable RectOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rect rectIn = (UnityEngine.Rect)RectIn.Value;
			
			// Setting center moves the rectangle and keeps its size: (0, 0, 10, 4) with center (5,
			// 5) becomes x 0, y 3, width 10, height 4.
			rectIn.center = (UnityEngine.Vector2)centerIn.Value;
			RectOut.Value = rectIn;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Get

	[VisualLogicBlockAttribute( "width", "UnityEngine/Rect", ParentName = "Rect Get" )]
	[VisualLogicBlockDescription( "Return width (Single) property of Rect" )]
	public class RectwidthGet: LogicBlock
	{
		public Variable RectIn;

		/// <summary>
		/// Unlike the x, y and center getters, this output carries an explicit Parameter attribute
		/// naming it width with type float.
		/// </summary>
		[Parameter(VariableType.Output, typeof(float), Name = "width")]
		public Variable widthOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rect rectIn = (UnityEngine.Rect)RectIn.Value;
			
			widthOut.Value = rectIn.width;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Set

	[VisualLogicBlockAttribute( "width", "UnityEngine/Rect", ParentName = "Rect Set" )]
	[VisualLogicBlockDescription( "Sets width (Single) property of Rect" )]
	public class RectwidthSet: LogicBlock
	{
		public Variable RectIn;

		/// <summary>
		/// Declared as a float input, and In unboxes it with (float), so other boxed numeric types
		/// throw.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name = "width")]
		public Variable widthIn;

		public Variable RectOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rect rectIn = (UnityEngine.Rect)RectIn.Value;
			
			// Width changes with x held fixed, so xMax moves: (2, 0, 10, 4) with width 6 keeps x 2
			// and gives xMax 8. A negative width is stored as given.
			rectIn.width = (float)widthIn.Value;
			RectOut.Value = rectIn;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Get

	/// <summary>
	/// Outputs the height of the unboxed Rect copy as a float.
	/// </summary>
	[VisualLogicBlockAttribute( "height", "UnityEngine/Rect", ParentName = "Rect Get" )]
	[VisualLogicBlockDescription( "Return height (Single) property of Rect" )]
	public class RectheightGet: LogicBlock
	{
		public Variable RectIn;

		[Parameter(VariableType.Output, typeof(float), Name = "height")]
		public Variable heightOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rect rectIn = (UnityEngine.Rect)RectIn.Value;
			
			heightOut.Value = rectIn.height;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#region Property Set

	[VisualLogicBlockAttribute( "height", "UnityEngine/Rect", ParentName = "Rect Set" )]
	[VisualLogicBlockDescription( "Sets height (Single) property of Rect" )]
	public class RectheightSet: LogicBlock
	{
		public Variable RectIn;

		[Parameter(VariableType.Input, typeof(float), Name = "height")]
		public Variable heightIn;

		public Variable RectOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rect rectIn = (UnityEngine.Rect)RectIn.Value;
			
			// Height changes with y held fixed, so yMax moves: (0, 1, 5, 4) with height 9 gives
			// yMax 10.
			rectIn.height = (float)heightIn.Value;
			// As in the other Rect setters, only RectOut carries the result; RectIn still holds
			// the original rectangle.
			RectOut.Value = rectIn;
			ActivateTrigger();

			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	#endregion

	#endregion
	#endregion

}
