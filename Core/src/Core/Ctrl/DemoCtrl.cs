/*
 * Static helpers that move Demo records between the UI and the service named "Demo", adding the
 * session connection code to each call and turning the query's model list into a DataTable.
 */
using System;
using System.Collections.Generic;

using System.Data;

using Core.Framework;
using Convert = System.Convert;
using com.calvelia.core.model;
using com.calvelia.core.contract;


namespace Core.Ctrl
{
	class DemoCtrl
	{
		//查询 /显示到界面
		public static DataTable QueryDemoForDisplay()
		{
			DataTable dtable = null;
			List<DemoMdl> table = null;

			table = ServiceUtil.GetService<IDemoServlet>("Demo").QueryDemoForDisplay(Session.ConnCode);


			dtable = DataTableUtil.ToDataTable<DemoMdl>(table);
			return dtable;
		}

		//插入
		public static int AddDemo(string demoString, DateTime demoTime, decimal demoDouble, bool demoBoolean, int demoInt)
		{
			int count = 0;
			// The time is sent as text in the current culture's default format, and the decimal
			// amount is narrowed to double for the service call.
			count = ServiceUtil.GetService<IDemoServlet>("Demo").AddDemo(Session.ConnCode, demoString, demoTime.ToString(), Convert.ToDouble(demoDouble), demoBoolean, demoInt);
			
			return count;
		}

		//更新ById
		public static int UpdateOneDemo(string demoString, DateTime demoTime, decimal demoDouble, bool demoBoolean, int demoInt, int Id)
		{
			int result = 0;
			result = ServiceUtil.GetService<IDemoServlet>("Demo").UpdateOneDemo(Session.ConnCode, demoString, demoTime.ToString(), Convert.ToDouble(demoDouble), demoBoolean, demoInt, Id);

			return 1;
		}

		//删除 ById
		public static int DeleteOneDemo(int Id)
		{
			int count = 0;
			// Returns the count the service reports for the delete, without checking it.
			count = ServiceUtil.GetService<IDemoServlet>("Demo").DeleteOneDemo(Session.ConnCode, Id);
			
			return count;
		}
	}
}
