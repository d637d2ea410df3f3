namespace AlviVio.MainForm {
}
namespace AlviVio {
}
