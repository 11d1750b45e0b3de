// Stand-in for the client host framework (Ice.*): the session, the launch that opens a screen,
// service connection, BPM context, messages and lookups. Only what the report screen calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ice.Core;

namespace Ice.Core
{
    public class Session
    {
        public Session(string userID, string companyID)
        {
            UserID = userID;
            CompanyID = companyID;
        }

        public string UserID { get; }
        public string CompanyID { get; }
    }
}

namespace Ice.Bpm.Context
{
    public class ContextDataSet : DataSet
    {
    }
}

namespace Ice.Lib.ClassAttribute
{
    public static class ClassAttributeHandler
    {
        /// <summary>The host reads class attributes from its database; there are none here.</summary>
        public static void GetAttributes(DataSet dataSet, string className, string nameSpace, Session session)
        {
        }
    }
}

namespace Ice.Lib.Searches
{
    public static class SearchFunctions
    {
        /// <summary>Each lookup asked so far: the adapter name and the where clause.</summary>
        public static readonly List<KeyValuePair<string, string>> Asked = new List<KeyValuePair<string, string>>();

        /// <summary>There is no customer or part data here: nothing is found, so cancel is set.</summary>
        public static DataSet listLookup(object sender, string adapterName, ref bool cancel, bool showSearch, string whereClause, bool multiSelect)
        {
            Asked.Add(new KeyValuePair<string, string>(adapterName, whereClause));
            cancel = true;
            return new DataSet();
        }
    }
}

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    public interface IReportAdapter
    {
        Ice.Bpm.Context.ContextDataSet BpmContext { get; set; }
    }

    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }

        protected abstract void InitializeLaunch();

        /// <summary>Builds the screen's transaction and form, shows the form and returns it.</summary>
        public EpiBaseForm Open()
        {
            InitializeLaunch();
            lForm.Show();
            return lForm;
        }
    }

    public static class FormFunctions
    {
        public static Session getILaunchSession(object sender)
        {
            ILaunch launch = sender as ILaunch;
            return launch == null ? null : (Session)launch.Session;
        }
    }

    public static class WCFServiceSupport
    {
        /// <summary>Services run in this process, so the path selects nothing.</summary>
        public static T CreateImpl<T>(Session session, string uriPath)
        {
            return (T)Activator.CreateInstance(typeof(T), session);
        }
    }

    public static class EpiString
    {
        public static string GetString(string key)
        {
            return key;
        }
    }

    public static class EpiMessageBox
    {
        public static string LastText { get; private set; }

        /// <summary>Shows the text in a window of its own, without waiting for it to close.</summary>
        public static void Show(string text)
        {
            LastText = text;
            Form box = new Form { Text = "Message", ClientSize = new Size(360, 160), StartPosition = FormStartPosition.CenterScreen };
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += delegate { box.Close(); };
            box.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill });
            box.Controls.Add(ok);
            box.Show();
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception exception)
        {
            EpiMessageBox.Show(exception.Message);
        }
    }
}

