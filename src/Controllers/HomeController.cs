/*
 * Serves the admin side of the site, plus the landing page and several plain pages. A successful
 * AdminLogin marks the session with aid = 1, and most admin actions check that mark and otherwise
 * redirect to Index. Student and teacher records are read and written through the injected
 * AdminInterface. Teacher login and the user-name check create their DAL objects directly.
 */
using EADProjectUpdated.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace EADProjectUpdated.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// Set once through the constructor and used by the admin actions below.
        /// </summary>
        AdminInterface adminInterface;
        public HomeController(AdminInterface ai)
        {
            adminInterface = ai;
        }
        public ActionResult RemoveStudent(Student obj)
        {
            // Equals(object, object) compares the boxed session value with 1 by value; a missing
            // key gives null and fails, so the caller is sent back to Index.
            if (!Equals(Session["aid"], 1))
                return RedirectToAction("index", "Home");
            adminInterface.RemoveStudent(obj);
            return View();
        }

        public ActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Sad(Student obj)
        {
            if (!Equals(Session["aid"], 1))
                return RedirectToAction("index", "Home");
            // Expects at least one uploaded file in the request; only the first one is used.
            HttpPostedFileBase f = Request.Files[0];
            // Lower-casing makes the check case-insensitive: for example, "Photo.PNG" gives
            // ".png", which is accepted, while ".pdf" falls through to the Index view.
            string ext = System.IO.Path.GetExtension(f.FileName).ToLower();
            if (Array.IndexOf(new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp" }, ext) < 0)
                return View("Index");
            // A fresh GUID as the file name keeps uploads from overwriting each other; only the
            // original extension is kept.
            string name = Guid.NewGuid() + ext;
            string fullpath = System.IO.Path.Combine(Server.MapPath("~/Images/"), name);
            f.SaveAs(fullpath);
            // The saved image's file name, not its path, is stored in the student's City field
            // before the record is added.
            obj.City= name;
            // Returns false when a student with the same Name already exists.
            bool flag = adminInterface.AddStudent(obj);
            if (flag)
            {
                return View("AddSubject");
            }
            else
            {
                return View("Index");
            }  
        }
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult AddTeacher(Teacher obj)
        {
            // ModelState holds the binder's validation of the posted Teacher; invalid input
            // redisplays the AddTeacher form.
            if (ModelState.IsValid)
            {
                bool flag = adminInterface.AddTeacher(obj);
                if (flag)
                {
                    return View("AddTeacher");
                }
                else
                {
                    return View("Index");
                }
            }
            else
            {
               return View("AddTeacher");
            }



           
        }

        [HttpPost]
        public ActionResult TeacherLogin()
        { 
            Teacher teacherobj = new Teacher();
            // Builds its own TeacherDAL rather than using an injected service; a match shows
            // TeacherIndex.
            TeacherDAL dp = new TeacherDAL();
            teacherobj.Name = Request["teachername"];
            teacherobj.Password = Request["teacherpass"];
            bool flag= dp.verify(teacherobj);
            if(flag)
            {
                return View("TeacherIndex");
            }
           return View("Index");
        }
        [HttpPost]
        public ActionResult AdminLogin()
        {
            Admin AdminObj = new Admin();
            AdminObj.Name = Request["adminname"];
            AdminObj.Password= Request["adminpass"];
            bool flag = adminInterface.verify(AdminObj);
            if (flag)
            {

                // This is where aid is set; every admin check in this controller compares against
                // this value.
                Session["aid"] = 1;
                return View("AdminIndex");
            }
            return View("Index");
        }
        public ActionResult ViewStudent()
        {
            if (Equals(Session["aid"], 1))
                return View("ViewStudent");

            return RedirectToAction("index", "Home");
        }
        public ActionResult getStudent()
        {
            if (!Equals(Session["aid"], 1))
                return RedirectToAction("index", "Home");
            // The roll number comes from request key u; getStudent returns null when no student
            // has that roll number.
            String rn = Request["u"];
            Student st = adminInterface.getStudent(rn);
            return Json(st, JsonRequestBehavior.AllowGet);
        }

        public ActionResult SRF()
        {
            if (Equals(Session["aid"], 1))
                return View("SRF");

            return RedirectToAction("index", "Home");
        }
        /// <summary>
        /// The bound obj is not used: this action only shows the update form, and StudentUpdate1
        /// saves the changes.
        /// </summary>
        public ActionResult StudentUpdate(Student obj)
        {
            if (Equals(Session["aid"], 1))
                return View("StudentUpdate");

            return RedirectToAction("index", "Home");

           
        }
        public ActionResult StudentUpdate1(Student obj)
        {
            if (!Equals(Session["aid"], 1))
                return RedirectToAction("index", "Home");
            // UpdateStudent finds the record by Rollnumber and throws if none matches; a null
            // Password leaves the stored password unchanged.
            adminInterface.UpdateStudent(obj);
            return View("StudentUpdate");
        }
        public ActionResult RemoveTeacher(Teacher obj)
        {
            if (!Equals(Session["aid"], 1))
                return RedirectToAction("index", "Home");
            // Teachers are removed by Name, so every teacher with that name is deleted; false
            // means none matched.
            bool flag = adminInterface.RemoveTeacher(obj);
            if (flag)
            {
                return View("RemoveTeacher");
            }
            else
            {
                return View("Index");
            }
        }

        public ActionResult AddTeacher()
        {
            if (Equals(Session["aid"], 1))
                return View("AddTeacher");

            return RedirectToAction("index", "Home");
        }
        public ActionResult TeacherUpdate(Teacher obj)
        {
            if (!Equals(Session["aid"], 1))
                return RedirectToAction("index", "Home");
            // The teacher is looked up by Name; UpdateTeacher always returns true, so its result
            // is not checked.
            adminInterface.UpdateTeacher(obj);
            return View("TeacherUpdate");
        }
        public ActionResult UpdateMarks()
        {
            if (Equals(Session["aid"], 1))
                return View("UpdateMarks");

            return RedirectToAction("index", "Home");
        }
        /// <summary>
        /// From here on, the views are returned without a session check.
        /// </summary>
        public ActionResult GenerateReport()
        {
            return View("GenerateReport");
        }
        public ActionResult ViewAttendance()
        {
            return View("ViewAttendance");
        }
        public ActionResult AttendanceOfStudents()
        {
            return View("AttendanceOfStudents");
        }
        public ActionResult Attendance()
        {
            return View("Attendance");
        }
        public ActionResult styledemo()
        {
            return View("styledemo");
        }
        public ActionResult AddSubject()
        {
            return View("AddSubject");
        }
        public ActionResult DropSubject()
        {
            return View("DropSubject");
        }
        public ActionResult ViewPersonalAttendance()
        {
            return View("ViewPersonalAttendance");
        }
        public ActionResult ViewMarksReport()
        {
            return View("ViewMarksReport");
        }
        public JsonResult checkUserName()
        {

            Student obj = new Student();
            obj.Name = Request["u"];
            StudentDAL sp = new StudentDAL();
            // checkUserName is true when no student has that name, so JSON true means the name is
            // free.
            bool flag=sp.checkUserName(obj);
            if (flag)
            {
                return Json(true, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
        }

    }
}
