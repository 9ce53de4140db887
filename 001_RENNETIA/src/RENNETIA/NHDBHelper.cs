/*
 * Gives static data access to a SQL Server Compact database: NHibernate handles entity work, and
 * raw SqlCe ADO.NET runs ad-hoc SQL. SetConnectionString must run first. It stores the connection
 * string and builds the shared session factory. Every NHibernate method reads that factory, and
 * the ADO methods read the stored string. Each NHibernate method opens its own session, runs one
 * query or one transaction, and closes the session before returning, so returned entities are no
 * longer attached to a session. Single-object lookups return null or default(T) when nothing
 * matches.
 */
namespace RENNETIA
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Reflection;
    using NHibernate;
    using NHibernate.Cfg;
    using NHibernate.Criterion;
    using System.Windows.Forms;
    /// <summary>
    /// 初始化NH的帮助类
    /// </summary>
    /// 本地数据
    public class NHDBHelper : IDisposable
    {
        /// <summary>
        /// Written by SetConnectionString and read directly by the four ADO methods at the end of
        /// the class, which open their own SqlCe connections with it.
        /// </summary>
        public static string connectionString;
        /// <summary>
        /// Stays null until SetConnectionString builds it successfully. Every NHibernate method
        /// calls OpenSession on it, so calling any of them before a successful build throws a
        /// NullReferenceException.
        /// </summary>
        private static ISessionFactory sessionFactory;

        #region 静态初始化方法
        /// <summary>
        /// Builds the NHibernate configuration entirely from code properties rather than a config
        /// file. The string is stored before the build is attempted, so even if the build fails,
        /// the ADO methods use the new string while the factory keeps its previous value.
        /// </summary>
        public static void SetConnectionString(string conn)
        {
            try
            {
                NHDBHelper.connectionString = conn;
                Dictionary<string, string> properties = new Dictionary<string, string>();
                properties.Add("dialect", "NHibernate.Dialect.MsSqlCeDialect");
                properties.Add("connection.driver_class", "NHibernate.Driver.SqlServerCeDriver");
                properties.Add("connection.connection_string", NHDBHelper.connectionString);
                // Sessions keep to their own ADO transactions: under Mono a WCF call leaves an ambient transaction on its thread.
                properties.Add("transaction.factory_class", "NHibernate.Transaction.AdoNetTransactionFactory");
                Configuration cfg = new Configuration { Properties = properties };
                // Loads the mapping resources embedded in the assembly named Model. Any entity
                // type passed to the query methods below must be mapped there.
                cfg.AddAssembly("Model");
                sessionFactory = cfg.BuildSessionFactory();
            }
            catch (Exception ex)
            {
                // A configuration error is shown to the user and swallowed, so the caller gets no
                // exception and must not assume the factory exists.
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion //静态初始化方法
        #region 静态通用方法

        /// <summary>
        /// NH框架下的SaveOrUpdate方法，如果具有Id则更新，否则保存
        /// </summary>
        /// <param name="obj">待添加或修改的对象</param>
        /// <returns>返回更新后的对象</returns>
        public static object SaveOrUpdate(object obj)
        {
            // Non-generic save-or-update. It fills in a GUID string Id when the entity has none,
            // then saves or updates in its own transaction and returns the same instance with the
            // Id set.
            ISession session = null;
            ITransaction t = null;
            try
            {
                session = sessionFactory.OpenSession();
                t = session.BeginTransaction();
                // The key is read through reflection: the entity must expose a public "ID"
                // property, and a value that is not a string gives null from the "as" cast and
                // counts as empty, so a fresh GUID string is written into it. An Id that is
                // neither string nor settable to a string makes SetValue throw.
                if (string.IsNullOrEmpty(obj.GetType().GetProperty("ID").GetValue(obj, null) as string))//判断主键是否为空，如果为空则创建一个新的GUID值
                {
                    obj.GetType().GetProperty("ID").SetValue(obj, Guid.NewGuid().ToString(), null);
                }
                session.SaveOrUpdate(obj);
                t.Commit();
            }
            finally
            {
                // Disposing a transaction that was never committed rolls it back, so a failure in
                // SaveOrUpdate or Commit leaves nothing written. The exception still propagates to
                // the caller.
                if (t != null)
                    t.Dispose();
            }
            // Reached only after a successful commit. The returned object is the caller's own
            // instance, now carrying the Id that was used.
            session.Close();
            return obj;
        }


        /// <summary>
        ///  NH框架下的Save方法，如果Id为空则先生成新的GUID值，然后保存
        /// </summary>
        /// <param name="obj">待添加的对象</param>
        /// <returns>保存后的实例</returns>
        public static object Save(object obj)
        {
            // Same Id rule as the non-generic SaveOrUpdate: an empty or non-string Id is replaced
            // with a new GUID string. Save then treats the object as new whatever its Id.
            ISession session = null;
            ITransaction t = null;
            try
            {
                session = sessionFactory.OpenSession();
                t = session.BeginTransaction();
                if (string.IsNullOrEmpty(obj.GetType().GetProperty("ID").GetValue(obj, null) as string))//判断主键是否为空，如果为空则创建一个新的GUID值
                {
                    obj.GetType().GetProperty("ID").SetValue(obj, Guid.NewGuid().ToString(), null);
                }
                session.Save(obj);
                t.Commit();
            }
            finally
            {
                if (t != null)
                    t.Dispose();
            }
            session.Close();
            return obj;
        }


        /// <summary>
        /// 描构方法
        /// </summary>
        public void Dispose()
        { }


        #endregion //静态通用方法

        #region 静态对象访问方法
        /// <summary>
        /// 检查同一字段是否已经存在（判断某个值一样的时候）
        /// </summary>
        /// <param name="objId"></param>
        /// <param name="model"></param>
        /// <param name="field"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool CheckIsExist(string objId, string model, string field, string value)
        {
            // Reports whether another row of the mapped entity named by model already has the
            // given value in field. The model and field arguments are spliced into the HQL as
            // text, and only the value and the excluded id are bound as parameters.
            ISession session = null;
            string sql = "";
            IList resault = null;
            session = sessionFactory.OpenSession();
            if (!string.IsNullOrEmpty(objId))
            {
                // With an objId, the row being edited is excluded. For example, model "User",
                // field "Name" and objId "a1" give "from User where  Name=:value and ID<>:id", so
                // a record does not clash with its own current value.
                sql = string.Format(@"from {0} where  {1}=:value and ID<>:id", model, field);
            }
            else
            {
                sql = string.Format(@"from {0} where  {1}=:value", model, field);
            }

            IQuery query = session.CreateQuery(sql);
            // A null value is bound as an empty string, so it matches rows holding "" rather than
            // rows where the column is NULL.
            query.SetParameter("value", value ?? "");
            if (!string.IsNullOrEmpty(objId))
            {
                query.SetParameter("id", objId);
            }
            resault = query.List();
            session.Close();
            // Any returned row means the value is taken; an empty or null list means it is free.
            if (resault == null)
            {
                return false;
            }
            else if (resault.Count == 0)
            {
                return false;
            }
            return true;
        }



        /// <summary>
        /// NH泛型方式实现使用主键从数据库加载一个持久化对象
        /// </summary>
        /// <param name="Id">数据库主键</param>
        /// <returns>主键相应的持久化对象</returns>
        public static T FindById<T>(int Id)
        {
            // Load does not return null for a missing key. It can hand back an uninitialized proxy
            // without querying, and the session is closed right after.
            T obj = default(T);
            ISession session = sessionFactory.OpenSession();
            obj = session.Load<T>(Id);
            session.Close();
            return obj;
        }
        /// <summary>
        /// 执行SQL语句并返回第一个结果
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static object GetObjectMaxXH(string sql)
        {
            // Runs the text as native SQL through the NHibernate session and returns only the
            // first row. With one selected column that row is the scalar value, and with several
            // it is an object array. No rows gives null.
            IList list;
            ISession session = sessionFactory.OpenSession();
            list = session.CreateSQLQuery(sql).List();
            session.Close();

            if (list == null)
                return null;

            if (list.Count == 0)
                return null;

            return list[0];
        }
        /// <summary>
        /// NH泛型方式实现使用主键从数据库加载一个持久化对象
        /// </summary>
        /// <param name="Id">数据库主键</param>
        /// <returns>主键相应的持久化对象</returns>
        public static T FindById<T>(string Id)
        {
            // A null Id is turned into "" so Get always receives a non-null key. Unlike Load, Get
            // returns null when no row has that key.
            Id = string.IsNullOrEmpty(Id) ? "" : Id;
            T obj = default(T);
            ISession session = sessionFactory.OpenSession();
            obj = session.Get<T>(Id);
            session.Close();
            return obj;
        }

        /// <summary>
        /// NH泛型方式实现按字段值从数据库加载一个持久化对象
        /// </summary>
        /// <param name="propertyName">字段名</param>
        /// <param name="value">字段值</param>
        /// <returns>持久化对象</returns>
        public static T GetObjectByPropertyName<T>(string propertyName, object value)
        {
            // Equality lookup on one mapped property. The query has no ordering, so when several
            // rows match, which one comes first is not fixed.
            T obj = default(T);
            ISession session = sessionFactory.OpenSession();
            ICriteria criteria = session.CreateCriteria(typeof(T));
            criteria.Add(Restrictions.Eq(propertyName, value));
            IList<T> list = criteria.List<T>();
            session.Close();
            if (list == null || list.Count == 0)
            {
                obj = default(T);
            }
            else
            {
                obj = list[0];
            }
            return obj;
        }


        /// <summary>
        /// 使用非泛方法从数据库加载一个持久化对象
        /// </summary>
        /// <param name="propertyName">字段名</param>
        /// <param name="value">字段值</param>
        /// <returns>持久化对象</returns>
        public static object GetObjectByPropertyName(string propertyName, object value, string typeName)
        {
            IList<object> list = null;
            ISession session = sessionFactory.OpenSession();
            // Type.GetType needs an assembly-qualified name unless the type lives in the calling
            // assembly or mscorlib. Otherwise it returns null rather than the entity type.
            list = session.CreateCriteria(Type.GetType(typeName)).Add(Restrictions.Eq(propertyName, value)).List<object>();
            session.Close();
            if (list == null)
                return null;

            if (list.Count == 0)
                return null;

            return list[0];
        }

        /// <summary>
        /// 从指定时间到现在的所有数据
        /// </summary>
        /// <typeparam name="T">实体对象名称</typeparam>
        /// <param name="d1">开始时间</param>
        /// <param name="d2">结束时间</param>
        /// <returns>持久化对象</returns>
        public static IList<T> GetAllBetweenDate<T>(object d1, object d2)
        {
            ISession session = sessionFactory.OpenSession();
            ICriteria criteria = session.CreateCriteria(typeof(T));
            // The range applies to the entity's ModifiedDate. Both bounds are
            // inclusive, and Convert.ToDateTime turns a null bound into DateTime.MinValue, so a
            // null start means no lower limit in practice.
            criteria.Add(Restrictions.Between("ModifiedDate", Convert.ToDateTime(d1), Convert.ToDateTime(d2)));
            // Returns every matching row without paging. An empty range gives an empty list, not
            // null.
            IList<T> list = criteria.List<T>();
            session.Close();
            return list;
        }


        /// <summary>
        /// 检查数据库中是否存在此条记录
        /// </summary>
        /// <typeparam name="T">实体类</typeparam>
        /// <param name="ht">键-值对象</param>
        /// <returns>true or false</returns>
        public static bool CheckObjectIsExist<T>(Hashtable ht)
        {
            ISession session = sessionFactory.OpenSession();
            ICriteria criteria = session.CreateCriteria(typeof(T));

            // Every entry other than "ID" becomes an equality condition, and all conditions are
            // ANDed. An empty table therefore checks whether any row of T exists at all.
            foreach (DictionaryEntry entry in ht)
            {
                // The "ID" entry is treated as an exclusion, not a match: rows with that Id are
                // skipped so an edited record is not found as a duplicate of itself. A null Id
                // excludes only an empty-string key, so all rows stay eligible.
                if (entry.Key.ToString() == "ID")
                {
                    if (entry.Value == null)
                    {
                        criteria.Add(Restrictions.Not(Restrictions.Eq(entry.Key.ToString(), "")));
                    }
                    else
                    {
                        criteria.Add(Restrictions.Not(Restrictions.Eq(entry.Key.ToString(), entry.Value)));
                    }
                }
                else
                {
                    criteria.Add(Restrictions.Eq(entry.Key.ToString(), entry.Value));
                }
            }

            // The full matching rows are loaded just to test whether the count is above zero.
            IList<T> t = criteria.List<T>();
            session.Close();
            if (t == null || t.Count==0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }




        /// <summary>
        /// 使用非泛方法按DocID从数据库加载一个持久化对象
        /// </summary>
        /// <param name="type">类型名</param>
        /// <param name="value">字段值</param>
        /// <returns>持久化对象</returns>
        public static object GetObjectByDocID(string type, object value)
        {
            object obj = null;
            IList list;
            ISession session = sessionFactory.OpenSession();
            // The entity named by type must map a DocID property. Only the first matching row is
            // returned, and none gives null.
            list = session.CreateCriteria(Type.GetType(type)).Add(Restrictions.Eq("DocID", value)).List();
            session.Close();

            if (list == null)
                return null;

            if (list.Count == 0)
                return null;
            else
            {
                obj = list[0];
            }

            return obj;
        }


        /// <summary>
        /// 使用非泛方法按ID从数据库加载一个持久化对象
        /// </summary>
        /// <param name="type">类型名</param>
        /// <param name="value">字段值</param>
        /// <returns>持久化对象</returns>
        public static object GetObjectByID(string type, object value)
        {
            object obj = null;
            IList list;
            ISession session = sessionFactory.OpenSession();
            // Same as GetObjectByDocID but matches on the mapped ID property, so at most one row
            // is expected.
            list = session.CreateCriteria(Type.GetType(type)).Add(Restrictions.Eq("ID", value)).List();
            session.Close();

            if (list == null)
                return null;

            if (list.Count == 0)
                return null;
            else
            {
                obj = list[0];
            }

            return obj;
        }

        /// <summary>
        /// NH泛型方式实现从数据库获得给定类型下所有的持久化对象
        /// </summary>
        /// <typeparam name="T">指定的类型名称</typeparam>
        /// <returns>返回指定类型下所有的持久化对象</returns>
        public static IList<T> GetAll<T>()
        {
            ISession session = sessionFactory.OpenSession();
            // Loads the whole table for T in one query, with no filtering, ordering or paging.
            IList<T> list = session.CreateCriteria(typeof(T)).List<T>();
            session.Close();
            return list;
        }

        /// <summary>
        /// NH泛型方式实现从数据库按条件获得给定类型下所有的持久化对象
        /// </summary>
        /// <typeparam name="T">指定的类型名称</typeparam>
        /// <returns>返回指定类型下所有的持久化对象</returns>
        public static IList<T> GetAll<T>(string propertyName, object value)
        {
            ISession session = sessionFactory.OpenSession();
            ICriteria criteria = session.CreateCriteria(typeof(T));
            // A single equality condition. Every match is returned, and no match gives an empty
            // list.
            criteria.Add(Restrictions.Eq(propertyName, value));
            IList<T> list = criteria.List<T>();
            session.Close();
            return list;
        }

        public static IList<T> GetAllLikeValue<T>(string propertyName, string value)
        {
            ISession session = sessionFactory.OpenSession();
            ICriteria criteria = session.CreateCriteria(typeof(T));
            // MatchMode.Anywhere wraps the value in % on both sides, so "ab" becomes "%ab%" and
            // matches any text containing "ab". A % or _ already in the value still acts as a
            // wildcard.
            criteria.Add(Restrictions.Like(propertyName, value, MatchMode.Anywhere));
            IList<T> list = criteria.List<T>();
            session.Close();
            return list;
        }


        /// <summary>
        /// NH泛型方式实现从数据库按多条件获得给定类型下所有的持久化对象
        /// </summary>
        /// <typeparam name="T">指定的类型名称</typeparam>
        /// <returns>返回指定类型下所有的持久化对象</returns>
        public static IList<T> GetAll<T>(string propertyName1, object value1, string propertyName2, object value2)
        {
            ISession session = sessionFactory.OpenSession();
            ICriteria criteria = session.CreateCriteria(typeof(T));
            // Both conditions are ANDed, so a row must match both property values to be returned.
            criteria.Add(Restrictions.Eq(propertyName1, value1));
            criteria.Add(Restrictions.Eq(propertyName2, value2));
            IList<T> list = criteria.List<T>();
            session.Close();
            return list;

        }
        /// <summary>
        /// NH泛型方式实现使用反射通过关键字在数据库中查询符合条件的数据
        /// </summary>
        /// <param name="hashtable">包含属性-值键值对的HashTable</param>
        /// <returns>一个系列的持久化对象</returns>
        public static IList<T> GetAllByProperty<T>(Hashtable hashtable)
        {
            ISession session = sessionFactory.OpenSession();
            ICriteria criteria = session.CreateCriteria(typeof(T));
            // Each key is a property name and each value must match exactly, with all pairs ANDed.
            // An empty table returns every row of T.
            foreach (DictionaryEntry e in hashtable)
            {
                criteria.Add(Restrictions.Eq(e.Key.ToString(), e.Value));
            }
            IList<T> objs = criteria.List<T>();
            session.Close();
            return objs;

        }
        /// <summary>
        /// 多条件查询2012-1-7
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="hashtable1">等于的项</param>
        /// <param name="hashtable2">和like 对应的项</param>
        /// <returns></returns>
        public static IList<T> GetAllByProperty<T>(Hashtable hashtable1, Hashtable hashtable2)
        {
            ISession session = sessionFactory.OpenSession();
            ICriteria criteria = session.CreateCriteria(typeof(T));
            // A null table is skipped, so passing null for both returns every row of T. Equality
            // terms and Like terms are ANDed together.
            if (hashtable1 != null)
            {
                foreach (DictionaryEntry e in hashtable1)
                {
                    criteria.Add(Restrictions.Eq(e.Key.ToString(), e.Value));
                }
            }
            if (hashtable2 != null)
            {
                foreach (DictionaryEntry e in hashtable2)
                {
                    // Each value is turned into text for a contains-match as in GetAllLikeValue. A
                    // null value in this table throws NullReferenceException at ToString.
                    criteria.Add(Restrictions.Like(e.Key.ToString(), e.Value.ToString(), MatchMode.Anywhere));
                }
            }
            IList<T> objs = criteria.List<T>();
            session.Close();
            return objs;

        }


        /// <summary>
        /// 返回给定属性和键值的唯一对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="hashtable"></param>
        /// <returns></returns>
        public static T GetOneByProperty<T>(Hashtable hashtable)
        {
            ISession session = sessionFactory.OpenSession();
            ICriteria criteria = session.CreateCriteria(typeof(T));

            foreach (DictionaryEntry e in hashtable)
            {
                criteria.Add(Restrictions.Eq(e.Key.ToString(), e.Value));
            }
            IList<T> objs = criteria.List<T>();
            session.Close();

            // Same conditions as GetAllByProperty, but only the first row is returned. It is not
            // checked that the match is unique, and no match gives default(T).
            if (objs.Count > 0)
                return objs[0];

            return default(T);

        }


        /// <summary>
        /// NH泛型方式实现保存一个持久化对象
        /// </summary>
        /// <typeparam name="T">指定的类型名称</typeparam>
        /// <param name="obj">待保存的指定类型下的对象</param>
        public static T SaveOrUpdate<T>(T obj)
        {
            // Unlike the object overload, this one leaves the Id untouched. Whether it inserts or
            // updates depends entirely on the Id mapping in the Model assembly.
            ISession session = sessionFactory.OpenSession();
            using (ITransaction t = session.BeginTransaction())
            {

                session.SaveOrUpdate(obj);
                t.Commit();
            }
            session.Close();

            return obj;
        }



        /// <summary>
        /// NH泛型方式实现保存一个持久化对象
        /// </summary>
        /// <typeparam name="T">指定的类型名称</typeparam>
        /// <param name="obj">待保存的指定类型下的对象</param>
        public static T Save<T>(T obj)
        {
            // Save always inserts. Any Id must already be set or be generated by the mapping,
            // because this overload does not assign one.
            ISession session = sessionFactory.OpenSession();
            using (ITransaction t = session.BeginTransaction())
            {

                session.Save(obj);
                t.Commit();
            }
            session.Close();
            return obj;
        }
        /// <summary>
        /// NH泛型方式实现批量保存或更新数据
        /// </summary>
        /// <typeparam name="T">数据类型</typeparam>
        /// <param name="objs">被保存或更新的数据集合</param>
        public static void SaveOrUpdateObjs<T>(IList<T> objs)
        {
            ISession session = sessionFactory.OpenSession();
            // All objects share one transaction. If any SaveOrUpdate or the Commit throws, the
            // transaction is disposed uncommitted and nothing from the batch is written. An empty
            // list commits an empty transaction.
            using (ITransaction transcation = session.BeginTransaction())
            {
                foreach (T t in objs)
                {
                    session.SaveOrUpdate(t);
                }
                transcation.Commit();

            }
            session.Close();
        }

        /// <summary>
        /// NH泛型方式实现删除一个持久化对象
        /// </summary>
        /// <typeparam name="T">指定的类型名称</typeparam>
        /// <param name="obj">待删除的指定类型下的对象</param>
        public static void Delete<T>(T obj)
        {
            // A null object returns at once, without opening a session or a transaction.
            if (obj == null)
            {
                return;
            }
            ISession session = sessionFactory.OpenSession();
            using (ITransaction t = session.BeginTransaction())
            {
                session.Delete(obj);
                t.Commit();
            }
            session.Close();
        }
        /// <summary>
        /// NH泛型方式实现使用指定主键删除一个持久化对象
        /// </summary>
        /// <typeparam name="T">指定的类型名称</typeparam>
        /// <param name="id">待删除的指定类型下的对象主键</param>
        public static void DeleteById<T>(string id)
        {
            ISession session = sessionFactory.OpenSession();
            using (ITransaction t = session.BeginTransaction())
            {
                // Load returns a proxy for the key, and Delete then removes that row within this
                // transaction. A key with no row surfaces as an NHibernate exception instead of
                // being ignored.
                session.Delete(session.Load<T>(id));
                t.Commit();
            }
            session.Close();

        }


        #endregion //静态对象访问方法

        #region 只能使用到的ADO执行方法
        /// <summary>
        /// 执行查询语句并返回DataTable
        /// </summary>
        /// <param name="sqlString"></param>
        public static DataTable ExecuteSelect(string sqlString)
        {
            SqlCeCommand command = null;
            DataTable dt = null;
            try
            {
                // Every occurrence of "&&&" is removed from the SQL text before it runs.
                sqlString = sqlString.Replace("&&&", "");
                // The connection is never opened here. SqlCeDataAdapter.Fill opens a closed
                // connection itself and closes it again after filling.
                command = new SqlCeConnection(connectionString).CreateCommand();
                command.CommandType = CommandType.Text;
                command.CommandText = sqlString;
                SqlCeDataAdapter sda = new SqlCeDataAdapter();
                sda.SelectCommand = command;
                dt = new DataTable();
                sda.Fill(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// 打开数据库连接执行返回值的方法
        /// </summary>
        /// <param name="sqlString"></param>
        /// <returns></returns>

        public static object ExecuteScalar(string sqlString)
        {
            object obj = null;

            try
            {
                // The using block disposes the connection even when the query throws, so the
                // explicit Close is only reached on success.
                using (SqlCeConnection cn = new SqlCeConnection(connectionString))
                {
                    SqlCeCommand command = cn.CreateCommand();
                    command.CommandType = CommandType.Text;
                    command.CommandText = sqlString;
                    cn.Open();
                    // Returns the first column of the first row. A query with no rows gives null,
                    // and a database NULL gives DBNull.Value.
                    obj = command.ExecuteScalar();
                    cn.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }

        /// <summary>
        /// Runs a statement that returns no rows. The affected-row count is discarded, and the
        /// finally block closes the connection on both success and failure.
        /// </summary>
        public static void ExecuteNonQuery(string sql)
        {
            SqlCeConnection cn = null;
            try
            {
                cn = new SqlCeConnection(connectionString);
                SqlCeCommand command = cn.CreateCommand();
                command.CommandText = sql;
                cn.Open();
                command.ExecuteNonQuery();
                return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
        }
        /// <summary>
        /// Works like ExecuteSelect but leaves the SQL text unchanged, with no "&amp;&amp;&amp;"
        /// removal. CommandType keeps its default of Text, and Fill opens and closes the
        /// connection.
        /// </summary>
        public static DataTable GetDataTable(string sql)
        {
            DataTable dt = new DataTable();
            SqlCeCommand command = new SqlCeConnection(connectionString).CreateCommand();
            command.CommandText = sql;
            SqlCeDataAdapter da = new SqlCeDataAdapter(command);
            da.Fill(dt);
            return dt;
        }
        #endregion 
	

    }
}
