/*
 * Gives tests access to the internal and private members of the acc_pgsql assembly by wrapping
 * each of its types in a shadow class that works through reflection. Each shadow loads its target
 * type once, by assembly and type name, in a static constructor and keeps it in a static
 * PrivateType. Static members are reached through that PrivateType, and instance members through
 * the PrivateObject held by BaseShadow. Methods put their argument types and values into two
 * parallel arrays, so the matching overload is picked by signature, and then cast the boxed result
 * back. Property shadows read and write the real static fields directly, so any value a test sets
 * stays in force for all later code in the same application domain.
 */
using System;

namespace acc_pgsql
{
    #region acc_pgsql.PGSqlQueries accessor strings ---------------------------------
    /// <summary>
    /// ShadowingAttribute names the real type this shadow stands in for. This shadow has only the
    /// type plumbing and no shadowed members.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("acc_pgsql.PGSqlQueries")]
    public class PGSqlQueries_Accessor:Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Holds the reflected target type. Every static member of this shadow goes through it, and
        /// AttachShadow pairs it with an existing object.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        /// <summary>
        /// Runs once, before the first use of the class. If the assembly or type cannot be loaded,
        /// the error appears as a TypeInitializationException at that first use.
        /// </summary>
        static PGSqlQueries_Accessor()
        {
            // The type is found by the full assembly display name and the namespace-qualified type
            // name, so renaming the namespace or the class breaks every member of this shadow at
            // run time, not at compile time.
            m_privateType=new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("acc_pgsql, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "acc_pgsql.PGSqlQueries");
        }
        /// <summary>
        /// Wraps a PrivateObject that has already been built. The base class keeps it as the target
        /// for instance member calls.
        /// </summary>
        public PGSqlQueries_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a):base(a)
        {}
        /// <summary>
        /// Exposes the loaded PrivateType, so a test can reach static members of the real type that
        /// have no shadow here by calling them by name.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Lets a test view an existing object through this shadow. The object is wrapped together
        /// with the loaded type, so reflective lookups resolve against that type.
        /// </summary>
        public static PGSqlQueries_Accessor AttachShadow(object a)
        {
            return new PGSqlQueries_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
    }
    #endregion
    #region acc_pgsql.PGSqlHelper accessor strings ---------------------------------
    /// <summary>
    /// Shadows PGSqlHelper's static RunPGSql method and six of its static fields, all through the
    /// shared PrivateType.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("acc_pgsql.PGSqlHelper")]
    public class PGSqlHelper_Accessor:Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static PGSqlHelper_Accessor()
        {
            m_privateType=new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("acc_pgsql, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "acc_pgsql.PGSqlHelper");
        }
        public PGSqlHelper_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a):base(a)
        {}
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        public static PGSqlHelper_Accessor AttachShadow(object a)
        {
            return new PGSqlHelper_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        #region Private methods
        /// <summary>
        /// In each shadowed method in this document, the text after @ matches the parameter count:
        /// RunPGSql@1, Step1@0, SelectDS@2.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RunPGSql@1")]
        public static System.Data.DataSet RunPGSql(System.Collections.Generic.List<string> sql)
        {
            // param0 holds the parameter types and param1 holds the argument values at the same
            // index. InvokeStatic matches the private method by name plus this type list, so a
            // change to the real signature makes the lookup fail when the test runs.
            System.Type[] param0=new System.Type[1];
            Object[]      param1=new Object[1];
            param0[0]=typeof(System.Collections.Generic.List<string>);
            param1[0]=sql;
            // The boxed return value is cast to DataSet. A null result passes through the cast as
            // null.
            return (System.Data.DataSet)(m_privateType.InvokeStatic("RunPGSql", param0, param1));
        }
        #endregion
        #region Private properties
        /// <summary>
        /// Reads and writes the real static field by name on every access, with no caching, so the
        /// getter shows the current value even after the real code changes it.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_ipaddress")]
        public static string _ipaddress
        {
            get
            {
                return (string)(m_privateType.GetStaticField("_ipaddress"));
            }
            set
            {
                // Writing here replaces the value for the whole application domain. A test that
                // sets it shares that value with every later test and with PGSqlHelper's own code
                // until someone sets it back.
                m_privateType.SetStaticField("_ipaddress", value);
            }
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_username")]
        public static string _username
        {
            get
            {
                return (string)(m_privateType.GetStaticField("_username"));
            }
            set
            {
                m_privateType.SetStaticField("_username", value);
            }
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_pwd")]
        public static string _pwd
        {
            get
            {
                return (string)(m_privateType.GetStaticField("_pwd"));
            }
            set
            {
                m_privateType.SetStaticField("_pwd", value);
            }
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_localip")]
        public static string _localip
        {
            get
            {
                return (string)(m_privateType.GetStaticField("_localip"));
            }
            set
            {
                m_privateType.SetStaticField("_localip", value);
            }
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_port")]
        public static uint _port
        {
            get
            {
                // The field value comes back boxed as object, and unboxing demands the exact type.
                // If the real field were not a uint, this cast would throw InvalidCastException
                // rather than convert.
                return (uint)(m_privateType.GetStaticField("_port"));
            }
            set
            {
                m_privateType.SetStaticField("_port", value);
            }
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_connString")]
        public static string _connString
        {
            get
            {
                return (string)(m_privateType.GetStaticField("_connString"));
            }
            set
            {
                m_privateType.SetStaticField("_connString", value);
            }
        }
        #endregion
    }
    #endregion
    #region acc_pgsql.Program accessor strings ---------------------------------
    /// <summary>
    /// Lets tests call the private entry point and Step1 directly, inside the test process.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("acc_pgsql.Program")]
    public class Program_Accessor:Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static Program_Accessor()
        {
            m_privateType=new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("acc_pgsql, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "acc_pgsql.Program");
        }
        public Program_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a):base(a)
        {}
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        public static Program_Accessor AttachShadow(object a)
        {
            return new Program_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        #region Private methods
        /// <summary>
        /// Calls the real Main in the test process and passes the caller's args array reference
        /// through unchanged.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Main@1")]
        public static void Main(string[] args)
        {
            System.Type[] param0=new System.Type[1];
            Object[]      param1=new Object[1];
            param0[0]=typeof(string[]);
            param1[0]=args;
            m_privateType.InvokeStatic("Main", param0, param1);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Step1@0")]
        public static void Step1()
        {
            // Empty type and value arrays select the parameterless Step1.
            System.Type[] param0=new System.Type[0];
            Object[]      param1=new Object[0];
            m_privateType.InvokeStatic("Step1", param0, param1);
        }
        #endregion
    }
    #endregion
    #region acc_pgsql.PGSqlGenerator accessor strings ---------------------------------
    /// <summary>
    /// Shadows one static method and one static field of PGSqlGenerator, and contains a nested
    /// shadow for its nested PGColumn type.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("acc_pgsql.PGSqlGenerator")]
    public class PGSqlGenerator_Accessor:Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static PGSqlGenerator_Accessor()
        {
            m_privateType=new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("acc_pgsql, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "acc_pgsql.PGSqlGenerator");
        }
        public PGSqlGenerator_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a):base(a)
        {}
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        public static PGSqlGenerator_Accessor AttachShadow(object a)
        {
            return new PGSqlGenerator_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        #region Private methods
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("GenerateSeedData@1")]
        public static void GenerateSeedData(string tblName)
        {
            System.Type[] param0=new System.Type[1];
            Object[]      param1=new Object[1];
            param0[0]=typeof(string);
            param1[0]=tblName;
            // GenerateSeedData returns void, so the result of the invoke is discarded and its
            // effects can only be observed through other members.
            m_privateType.InvokeStatic("GenerateSeedData", param0, param1);
        }
        #endregion
        #region Private properties
        /// <summary>
        /// A static field of the outer generator rather than of PGColumn, so a value set here is
        /// shared by all generator code.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_tblDescription")]
        public static string _tblDescription
        {
            get
            {
                return (string)(m_privateType.GetStaticField("_tblDescription"));
            }
            set
            {
                m_privateType.SetStaticField("_tblDescription", value);
            }
        }
        #endregion
        /// <summary>
        /// The plus sign is the CLR notation for a nested type, so this shadows the PGColumn
        /// declared inside PGSqlGenerator. It derives from BaseShadow, not from the outer shadow.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("acc_pgsql.PGSqlGenerator+PGColumn")]
        public class PGColumn:Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
        {
            /// <summary>
            /// This field hides the outer class's m_privateType of the same name, so code inside
            /// PGColumn always reaches the nested type and never PGSqlGenerator.
            /// </summary>
            protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
            static PGColumn()
            {
                m_privateType=new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("acc_pgsql, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "acc_pgsql.PGSqlGenerator+PGColumn");
            }
            /// <summary>
            /// Wraps an existing PGColumn instance. The instance properties below need one, because
            /// they call through m_privateObject.
            /// </summary>
            public PGColumn(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a):base(a)
            {}
            /// <summary>
            /// Builds a fresh instance of the real PGColumn. The null argument array means the
            /// parameterless constructor is used.
            /// </summary>
            public PGColumn():base(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
            {}
            public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
            {
                get
                {
                    return m_privateType;
                }
            }
            public static PGSqlGenerator_Accessor.PGColumn AttachShadow(object a)
            {
                return new PGSqlGenerator_Accessor.PGColumn(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
            }
            #region Private properties
            /// <summary>
            /// name is a property on the real class, so the shadow calls its get_name and set_name
            /// accessor methods instead of reading a field.
            /// </summary>
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("name")]
            public string name
            {
                [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_name@0")]
                get
                {
                    System.Type[] param0=new System.Type[0];
                    Object[]      param1=new Object[0];
                    // Invokes on the wrapped instance rather than statically, so each PGColumn
                    // shadow sees only its own object's value.
                    return (string)(m_privateObject.Invoke("get_name", param0, param1));
                }
                [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_name@1")]
                set
                {
                    // The type array states string explicitly, so the one-argument setter is still
                    // found when value is null, even though a null value carries no type of its
                    // own.
                    System.Type[] param0=new System.Type[1];
                    Object[]      param1=new Object[1];
                    param0[0]=typeof(string);
                    param1[0]=value;
                    m_privateObject.Invoke("set_name", param0, param1);
                }
            }
            /// <summary>
            /// Shadowed as an accessor pair in the same way as name, with bool in place of string
            /// in the setter's type array.
            /// </summary>
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("singlequotesneeded")]
            public bool singlequotesneeded
            {
                [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_singlequotesneeded@0")]
                get
                {
                    System.Type[] param0=new System.Type[0];
                    Object[]      param1=new Object[0];
                    return (bool)(m_privateObject.Invoke("get_singlequotesneeded", param0, param1));
                }
                [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_singlequotesneeded@1")]
                set
                {
                    System.Type[] param0=new System.Type[1];
                    Object[]      param1=new Object[1];
                    param0[0]=typeof(bool);
                    param1[0]=value;
                    m_privateObject.Invoke("set_singlequotesneeded", param0, param1);
                }
            }
            #endregion
        }
    }
    #endregion
    #region acc_pgsql.DBTYPE accessor strings ---------------------------------
    /// <summary>
    /// A value__ instance field plus static OLEDB, SQLDB and POSTGRESS fields is how a C# enum
    /// appears to reflection, so this shadow wraps an enum with those three named values.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("acc_pgsql.DBTYPE")]
    public class DBTYPE_Accessor:Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static DBTYPE_Accessor()
        {
            m_privateType=new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("acc_pgsql, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "acc_pgsql.DBTYPE");
        }
        public DBTYPE_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a):base(a)
        {}
        /// <summary>
        /// Creates an instance through the parameterless path. For an enum type, that instance is
        /// the zero value.
        /// </summary>
        public DBTYPE_Accessor():base(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType, ((object[])(null))))
        {}
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        public static DBTYPE_Accessor AttachShadow(object a)
        {
            return new DBTYPE_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        #region Private fields
        /// <summary>
        /// value__ holds the instance's underlying integer. A value-type argument to AttachShadow
        /// is boxed into a copy, so writing value__ changes only that copy and not the test's own
        /// variable.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("value__")]
        public int value__
        {
            get
            {
                // Unboxing to int fits an enum whose underlying type is int. With any other
                // underlying type, this cast would throw.
                return (int)(m_privateObject.GetField("value__"));
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }
        #endregion
        #region Private properties
        /// <summary>
        /// Only getters are shadowed for the named values, so tests can read them but not reassign
        /// them. The result has the real DBTYPE type and can be compared directly with its members.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OLEDB")]
        public static DBTYPE OLEDB
        {
            get
            {
                return (DBTYPE)(m_privateType.GetStaticField("OLEDB"));
            }
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SQLDB")]
        public static DBTYPE SQLDB
        {
            get
            {
                return (DBTYPE)(m_privateType.GetStaticField("SQLDB"));
            }
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("POSTGRESS")]
        public static DBTYPE POSTGRESS
        {
            get
            {
                return (DBTYPE)(m_privateType.GetStaticField("POSTGRESS"));
            }
        }
        #endregion
    }
    #endregion
    #region acc_pgsql.DBGlobals accessor strings ---------------------------------
    /// <summary>
    /// Shadows DBGlobals' static SelectDS method and three of its static string fields.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("acc_pgsql.DBGlobals")]
    public class DBGlobals_Accessor:Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static DBGlobals_Accessor()
        {
            m_privateType=new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("acc_pgsql, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "acc_pgsql.DBGlobals");
        }
        public DBGlobals_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a):base(a)
        {}
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        public static DBGlobals_Accessor AttachShadow(object a)
        {
            return new DBGlobals_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        #region Private methods
        /// <summary>
        /// The type array lists DBTYPE before string, in the real parameter order. If the order
        /// were swapped, the lookup would not find the method.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SelectDS@2")]
        public static System.Data.DataSet SelectDS(DBTYPE db, string sql)
        {
            System.Type[] param0=new System.Type[2];
            Object[]      param1=new Object[2];
            param0[0]=typeof(DBTYPE);
            param0[1]=typeof(string);
            // db is boxed as its DBTYPE value, so the reflective call receives the enum type and
            // not a plain int.
            param1[0]=db;
            param1[1]=sql;
            return (System.Data.DataSet)(m_privateType.InvokeStatic("SelectDS", param0, param1));
        }
        #endregion
        #region Private properties
        /// <summary>
        /// Like the other static field shadows, a value set here persists for the application
        /// domain, and all code that reads the field afterwards sees it.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ACCESS_CONN")]
        public static string ACCESS_CONN
        {
            get
            {
                return (string)(m_privateType.GetStaticField("ACCESS_CONN"));
            }
            set
            {
                m_privateType.SetStaticField("ACCESS_CONN", value);
            }
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SQL_CONN")]
        public static string SQL_CONN
        {
            get
            {
                return (string)(m_privateType.GetStaticField("SQL_CONN"));
            }
            set
            {
                m_privateType.SetStaticField("SQL_CONN", value);
            }
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("POSTGRESS_CONN")]
        public static string POSTGRESS_CONN
        {
            get
            {
                return (string)(m_privateType.GetStaticField("POSTGRESS_CONN"));
            }
            set
            {
                m_privateType.SetStaticField("POSTGRESS_CONN", value);
            }
        }
        #endregion
    }
    #endregion
    #region acc_pgsql.FileHelper accessor strings ---------------------------------
    /// <summary>
    /// Shadows FileHelper's static ReadFile method, its two AppendTxt overloads and Log.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("acc_pgsql.FileHelper")]
    public class FileHelper_Accessor:Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static FileHelper_Accessor()
        {
            m_privateType=new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("acc_pgsql, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "acc_pgsql.FileHelper");
        }
        public FileHelper_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a):base(a)
        {}
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        public static FileHelper_Accessor AttachShadow(object a)
        {
            return new FileHelper_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        #region Private methods
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ReadFile@1")]
        public static string ReadFile(string path)
        {
            System.Type[] param0=new System.Type[1];
            Object[]      param1=new Object[1];
            param0[0]=typeof(string);
            param1[0]=path;
            // The result is cast to string, and a null return stays null.
            return (string)(m_privateType.InvokeStatic("ReadFile", param0, param1));
        }
        /// <summary>
        /// Both AppendTxt shadows carry the same AppendTxt@2 tag. The real overload is chosen by
        /// the second entry of the type array: string here and List&lt;string&gt; in the next one.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AppendTxt@2")]
        public static void AppendTxt(string path, string text)
        {
            System.Type[] param0=new System.Type[2];
            Object[]      param1=new Object[2];
            param0[0]=typeof(string);
            param0[1]=typeof(string);
            param1[0]=path;
            param1[1]=text;
            m_privateType.InvokeStatic("AppendTxt", param0, param1);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AppendTxt@2")]
        public static void AppendTxt(string path, System.Collections.Generic.List<string> text)
        {
            System.Type[] param0=new System.Type[2];
            Object[]      param1=new Object[2];
            param0[0]=typeof(string);
            param0[1]=typeof(System.Collections.Generic.List<string>);
            param1[0]=path;
            param1[1]=text;
            m_privateType.InvokeStatic("AppendTxt", param0, param1);
        }
        /// <summary>
        /// Optional without a default value lets a C# caller omit isError. An omitted isError
        /// arrives as false and is forwarded as false.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Log@2")]
        public static void Log(string message, [System.Runtime.InteropServices.Optional] bool isError)
        {
            System.Type[] param0=new System.Type[2];
            Object[]      param1=new Object[2];
            param0[0]=typeof(string);
            param0[1]=typeof(bool);
            param1[0]=message;
            // isError is always boxed and sent, so the real Log is never called with that argument
            // missing.
            param1[1]=isError;
            m_privateType.InvokeStatic("Log", param0, param1);
        }
        #endregion
    }
    #endregion
}
