/*
 * Extension methods for WinForms HtmlDocument and HtmlElement that look up elements by id, read
 * and write attributes, invoke members and attach event handlers, mostly treating a null document
 * or element as empty or a no-op.
 */
using System;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public static class HtmlHelp
    {
        // 通过Id获取html 元素
        public static HtmlElement getHtmlElement(this HtmlDocument htmlDoc, string id)
        {
            return htmlDoc.GetElementById(id);
        }

        //   取值  value
        public static string getValue(this HtmlElement htmlElement, string propertyName = "value")
        {
            // A null element reads as an empty string.
            if (htmlElement == null)
            {
                return "";
            }
            return htmlElement.GetAttribute(propertyName);

        }
        //   取值
        public static string getHtmlElementValue(this HtmlDocument htmlDoc, string id)
        {
            if (htmlDoc == null) return "";
            // A missing id gives a null element, and getValue still runs on it as a static
            // extension and returns an empty string.
            return htmlDoc.GetElementById(id).getValue();
        }
        // 触发方法
        public static void click(this HtmlElement htmlElement, string methodName, params object[] parameter)
        {
            if (htmlElement != null)
            {
                // Invokes any named member, not only click, passing the parameters through.
                htmlElement.InvokeMember(methodName, parameter);
            }
        }

        // 赋属性值
        public static void setValue(this HtmlElement htmlElement, string propertyValue, string propertyName = "value")
        {
            if (htmlElement != null)
            {
                htmlElement.SetAttribute(propertyName, propertyValue);
            }
        }

        // 委托注册
        public static void envenHandler(this HtmlElement htmlElement, string eventName, EventHandler methodName)
        {

            // Each call adds another handler, so registering twice runs it twice.
            htmlElement.AttachEventHandler(eventName, new EventHandler(methodName));
        }



    }
}
