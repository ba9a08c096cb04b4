using System;
using System.ComponentModel;

namespace Hazel
{

/// <summary>
/// Editor slider range for a float field; Min and Max are stored as given, with no check that Min
/// is below Max.
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class SliderAttribute : Attribute
{
	public readonly float Min;
	public readonly float Max;

	public SliderAttribute(float min, float max)
	{
	    Min = min; Max = max;
	}
}

// Show an int in a dropdown by index
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class DropdownAttribute : Attribute
{
    public readonly string[] Labels;
    public readonly string LabelsJoined;

    public DropdownAttribute(params string[] labels)
    {
        // A null labels array becomes empty, so LabelsJoined is then the empty string rather than
        // a null reference.
        Labels = labels ?? new string[0];
        // Labels are joined with '|', so a label containing '|' would split into two entries for
        // anything that reads LabelsJoined.
        LabelsJoined = string.Join("|", Labels);
    }
}

// Only draw other field if (not) true
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class HideConditionAttribute : Attribute
{
    /// <summary>
    /// Names another field of the same script; the name is stored as given and is not checked here.
    /// </summary>
    public readonly string FieldName;
    /// <summary>
    /// Set through a named argument, for example [HideCondition("Flag", Invert = true)].
    /// </summary>
    public bool Invert = false;

    public HideConditionAttribute(string fieldName)
	{
	    FieldName = fieldName;
	}
}

// Show header text
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class HeaderAttribute : Attribute
{
    public readonly string Text;

    public HeaderAttribute(string text)
	{
	    Text = text;
	}
}

// Min value. Example: [Min(0f)] public float Health = 100f;
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class MinAttribute : Attribute
{
    public readonly float Value;

    public MinAttribute(float value)
    {
        Value = value;
    }
}

// Value range. Example: [ClampValue(0f, 100f)] public float Health = 100f;
[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
public class ClampValueAttribute : Attribute
{
    /// <summary>
    /// Unlike SliderAttribute, this only limits the value and adds no slider; Min and Max are not
    /// ordered here.
    /// </summary>
    public readonly float Min, Max;

    public ClampValueAttribute(float min, float max)
    {
        Min = min; Max = max;
    }
}

// Name override for methods and fields, usually used to call a C# method named differently in the editor.
[AttributeUsage(AttributeTargets.Method | AttributeTargets.Field, AllowMultiple = false)]
public class DisplayNameAttribute : Attribute
{
    public readonly string Name;

    public DisplayNameAttribute(string name)
    {
        Name = name;
    }
}

// Tooltip for methods and fields.
[AttributeUsage(AttributeTargets.Method | AttributeTargets.Field, AllowMultiple = false)]
public class TooltipAttribute : Attribute
{
    public readonly string Text;

    public TooltipAttribute(string text)
    {
        Text = text;
    }
}

// Display priority for methods and fields.
[AttributeUsage(AttributeTargets.Method | AttributeTargets.Field, AllowMultiple = false)]
public class DisplayPriorityAttribute : Attribute
{
    /// <summary>
    /// An int with no range check; negative values are accepted.
    /// </summary>
    public readonly int Priority;

    public DisplayPriorityAttribute(int priority)
    {
        Priority = priority;
    }
}

}
