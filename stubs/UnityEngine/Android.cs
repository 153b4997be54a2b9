// Stand-in of the Unity engine (not Unity's code): the Android bridge. No Java runs here: each call is
// recorded (class, method, arguments) where the host can print it; a static constant answers its name.
using System;
using System.Linq;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		readonly string className;

		public AndroidJavaObject(string className, params object[] args)
		{
			this.className = className;
			if (!(this is AndroidJavaClass)) Record("new", args);
		}

		public void Call(string methodName, params object[] args) => Record(methodName, args);
		public ReturnType Call<ReturnType>(string methodName, params object[] args) => Answer<ReturnType>(methodName, args);
		public void CallStatic(string methodName, params object[] args) => Record(methodName, args);
		public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) => Answer<ReturnType>(methodName, args);

		public FieldType GetStatic<FieldType>(string fieldName) =>
			typeof(FieldType) == typeof(string) ? (FieldType)(object)fieldName : Result<FieldType>(className + "." + fieldName);

		public void Dispose() { }
		public override string ToString() => className;

		ReturnType Answer<ReturnType>(string methodName, object[] args)
		{
			Record(methodName, args);
			return Result<ReturnType>(className + "." + methodName + "()");
		}

		static ReturnType Result<ReturnType>(string what) =>
			typeof(ReturnType) == typeof(AndroidJavaObject) ? (ReturnType)(object)new AndroidJavaClass(what) : default;

		void Record(string methodName, object[] args) =>
			Engine.Say("android: " + className + "." + methodName + "(" + string.Join(", ", args.Select(a => a is string s ? "\"" + s + "\"" : a?.ToString())) + ")");
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
