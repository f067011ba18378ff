// Stand-in for Unity's bridge to Java on Android. There is no Java behind it: each call writes its
// class, method and arguments to the log; a call that returns a Java object returns a bridge object
// that logs in turn, any other returns its type's default.
using System;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            Log("new", args);
        }

        internal AndroidJavaObject(string className)
        {
            this.className = className;
        }

        public T GetStatic<T>(string fieldName)
        {
            return Result<T>(fieldName, null);
        }

        public void Call(string methodName, params object[] args)
        {
            Log(methodName, args);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            return Result<T>(methodName, args);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Log(methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return Result<T>(methodName, args);
        }

        public override string ToString()
        {
            return className;
        }

        T Result<T>(string member, object[] args)
        {
            Log(member, args);
            if (typeof(T) == typeof(AndroidJavaObject))
                return (T)(object)new AndroidJavaObject(className + "." + member);
            return default(T);
        }

        void Log(string member, object[] args)
        {
            Debug.Log("Java " + className + "." + member + (args == null ? "" : "(" + string.Join(", ", args.Select(Show)) + ")"));
        }

        static string Show(object arg)
        {
            Array array = arg as Array;
            return array == null ? arg + "" : "[" + string.Join(", ", array.Cast<object>()) + "]";
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }

    public class AndroidJavaProxy
    {
        string javaInterface;

        public AndroidJavaProxy(string javaInterface)
        {
            this.javaInterface = javaInterface;
        }

        public override string ToString()
        {
            return javaInterface;
        }
    }
}
