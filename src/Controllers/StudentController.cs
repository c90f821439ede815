/*
 * Handles student login and adding subjects through the injected StudentInterface. A verified name
 * and password shows StudentIndex; anything else returns the Index view.
 */
using EADProjectUpdated.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace EADProjectUpdated.Controllers
{
    public class StudentController : Controller
    {
       
        StudentInterface studentInterface;
        public StudentController(StudentInterface si)
        {
            studentInterface = si;
        }
        public ActionResult Index()
        {
            return View();
        }
        [HttpPost]
        public ActionResult StudentLogin()
        {
            Student StudentObj = new Student();
            StudentObj.Name = Request["studentname"];
            StudentObj.Password = Request["studentpass"];
            // True only when a stored student matches both the name and the password exactly.
            bool flag = studentInterface.verify(StudentObj);
            if (flag)
            {
                return View("StudentIndex");
            }
            return View("Index");
        }
        [HttpPost]
        public ActionResult AddSubject(Subject sub)
        {
            // Adds and saves the bound Subject straight away, then shows the default view.
            studentInterface.AddSubject(sub);
            return View();
        }
    }
}
