/*
 * Handles teacher login through the injected TeacherInterface. The posted teachername and
 * teacherpass are checked against the stored teachers; a match shows TeacherIndex, and a miss
 * returns Index.
 */
using EADProjectUpdated.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace EADProjectUpdated.Controllers
{
    public class TeacherController : Controller
    {
        TeacherInterface teacherInterface;

        public TeacherController(TeacherInterface ti)
        {
            teacherInterface = ti;
        }
        public ActionResult Index()
        {
            return View();
        }
       
        [HttpPost]
        public ActionResult TeacherIndex()
        {
            Teacher teacherobj = new Teacher();
            teacherobj.Name = Request["teachername"];
            teacherobj.Password = Request["teacherpass"];

            // Same check as HomeController.TeacherLogin, but made through the injected service.
            bool flag = teacherInterface.verify(teacherobj);
            if (flag)
            {
                return View("TeacherIndex");
            }
            return View("Index");
        }
    }
}
