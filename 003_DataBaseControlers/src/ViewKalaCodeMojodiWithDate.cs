namespace DataBaseControlers
{
    /// <summary>
    /// کالای یک دوره (سطح شناور) در یک انبار (استخر): موجودی هر کالا و کد دوم آن با تاریخ نخستین
    /// گردش آن کالا در دوره، از ClsDBSelects.GetDoreKala
    /// </summary>
    public class ViewKalaCodeMojodiWithDate
    {
        public int code_cala { get; set; }
        public string name { get; set; }
        public string vahed { get; set; }
        public string kala2 { get; set; }
        public double? tedad { get; set; }
        public int anbar { get; set; }
        public string date { get; set; }
    }
}
