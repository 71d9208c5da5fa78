/*
 * Sets a scene's on-screen text once, when the scene starts. It reads a language code and a level
 * number from PlayerPrefs. It then picks one of fourteen language branches and writes fixed
 * strings into the Text fields assigned in the Inspector. Each branch fills the same 34 fields:
 * nine title and description pairs for driving lessons, four pairs for pedestrian lessons, six
 * labels that show a sign word, and the lose and win messages. The preference is read only in
 * Start, so the text shows the choice as it stood when Start ran.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Unity calls Start once for each instance, before that instance's first frame update, and this
/// single call does all the work. The component must be in the scene with its Text fields assigned
/// before then.
/// </summary>
public class lingua : MonoBehaviour {
    /// <summary>
    /// These are 34 Text references set in the Inspector. titulo1 to titulo9 pair with descricao1
    /// to descricao9 by their number suffix, and titulopedestre1 to titulopedestre4 pair with
    /// descricaopedestre1 to descricaopedestre4. linguagemtxt, placa1 to placa3, pare2 and pare3
    /// all get one identical sign word within a branch. If a field is unassigned, its assignment
    /// throws NullReferenceException, which ends Start and leaves every later field in that branch
    /// with its scene text.
    /// </summary>
    public Text linguagemtxt, placa1, pare2, placa2, pare3, placa3, titulo1, descricao1, titulo2, descricao2, titulo3, descricao3, titulo4, descricao4, titulo5, descricao5, titulo6, descricao6, titulo7, descricao7, titulo8, descricao8, titulo9, descricao9, titulopedestre1, descricaopedestre1, titulopedestre2
        , descricaopedestre2, titulopedestre3, descricaopedestre3, titulopedestre4, descricaopedestre4, voceperdeu, voceganhou;
    /// <summary>
    /// nlingua keeps the language code as read, as a float. levelnumero keeps the integer stored
    /// under "levell", widened to float. Both are public, so they appear in the Inspector, but
    /// Start overwrites whatever value was set there.
    /// </summary>
    public float nlingua, levelnumero;
	// Use this for initialization
	void Start () {
        //recebe a lingua escolhida
        levelnumero = PlayerPrefs.GetInt("levell",0);
        // GetFloat returns 0 when the key "linguaa" is missing, and 0 matches no branch below. So
        // with no stored choice, every Text field keeps the text authored in the scene. Only the
        // exact whole values 1 to 14 select a branch; 2.5, 15 or -1 fall through every test the
        // same way.
        nlingua = PlayerPrefs.GetFloat("linguaa", 0);
        // Logs the code as read, so the console shows which branch applies; for example "lingua:2"
        // means the code-2 strings were written and "lingua:0" means none were.
        Debug.Log("lingua:"+nlingua);
        //portugues
        if(nlingua == 1)
        {
            // Runs only when nlingua equals exactly 1.0. The tests use exact equality on distinct
            // constants, so at most one branch runs and their order does not change the result.
            // titulo1 and descricao1 make up the first lesson card.
            titulo1.text = "PLACA PARE";
            // Descriptions are single strings with no line breaks. How they wrap depends on the
            // size and overflow settings of the Text component that holds them, not on anything in
            // this class.
            descricao1.text = "Clique e segure para o carrinho andar, solte para o carrinho parar, sempre obedeça a placa PARE";
            titulo2.text = "Faixa de pedestres";
            descricao2.text = "Respeite a faixa de pedestres. Pedestre sempre tem prioridade.";
            titulo3.text = "Semáforo";
            // descricao3 packs all three light states into one string, each marked with " - ",
            // instead of using separate lines or fields.
            descricao3.text = "Fique atento ao semáforo que é utilizado  para controlar os veículos. - Verde: siga. - Amarelo: atenção. - Vermelho: pare";
            titulo4.text = "Quebra-molas";
            descricao4.text = "Clique e segure para reduzir a velocidade ao passar pelo quebra-molas, solte para voltar a velocidade normal";
            titulo5.text = "Limite de velocidade";
            descricao5.text = "Clique e segure para reduzir a velocidade, solte para voltar a velocidade normal, atenção as placas que indicam a velocidade máxima.";
            titulo6.text = "Obras na pista";
            descricao6.text = "Clique para desviar das obras, ande com atenção!";
            titulo7.text = "Obrigatório virar";
            descricao7.text = "Clique na seta para a direção permitida pela placa";
            titulo8.text = "Veículos de emergência";
            descricao8.text = "Veículos de emergência em serviço, sempre tem preferência";
            titulo9.text = "Rotatória";
            descricao9.text = "Na rotatória a preferência é do veículo que está circulando por ela. Espere o veículo terminar a passagem para prosseguir";

            // The four pedestrian pairs are filled in the same pass as the nine driving pairs. A
            // scene that shows only one of the two sets still needs both sets assigned, or the
            // first null field stops the branch.
            titulopedestre1.text = "Semáforo de pedestre";
            descricaopedestre1.text = "Fique atento ao semáforo de pedestres, a mão vermelha significa pare e o homem verde significa siga. Clique e segure para andar e solte para parar.";
            titulopedestre2.text = "Olhe antes de atravessar";
            descricaopedestre2.text = "olhe para os dois lados antes de atravessar a rua. Clique e segure a cabeça olhando para um lado e depois para o outro.";
            titulopedestre3.text = "Passarela";
            descricaopedestre3.text = "Sempre ultilize a passarela em lugares com muito movimento de carros. Clique na seta que indica a direçao da passarela.";
            titulopedestre4.text = "Faixa de pedestre";
            descricaopedestre4.text = "Para atravessar use sempre a faixa de pedestre.";

            // linguagemtxt gets the sign word, not a language name. All six sign fields receive
            // one literal, so every sign in the scene reads the same.
            linguagemtxt.text = "PARE";
            placa1.text = "PARE";
            pare2.text = "PARE";
            placa2.text = "PARE";
            pare3.text = "PARE";
            placa3.text = "PARE";
            // The lose and win fields are set here at startup, along with everything else, whether
            // or not they are visible yet, so they already hold this language's wording.
            voceperdeu.text = "VOCÊ PERDEU";
            voceganhou.text = "VOCÊ GANHOU";
        }
        //ingles
        else if (nlingua == 2)
        {
            // Runs for code 2. It assigns the fields in the same order as the code-1 branch; a
            // field left out here would keep the scene's authored text instead of this language's
            // text.
            titulo1.text = "SIGN STOP";
            descricao1.text = "Click and hold for the cart walk, release to the trolley stop, always obey the sign stop.";
            // titulo2 and titulopedestre4 receive the identical string in this branch. The driving
            // card and the pedestrian card for the crossing share one title.
            titulo2.text = "Crosswalk";
            descricao2.text = "Respect the crosswalk. Pedestrian always has priority.";
            titulo3.text = "Traffic light";
            // Here descricao3 marks each light state with "-" and no space after it, as one line.
            descricao3.text = "Be aware of the traffic light that is used to control the vehicles. -Green: follow. -Yellow: attention. -Red: Stop";
            titulo4.text = "Speed Bump";
            descricao4.text = "Click and hold to reduce speed when passing the speed bump, release to return to normal speed";
            titulo5.text = "Speed limit";
            descricao5.text = "Click and hold to reduce the speed, release to return to normal speed, attention the plates that indicate the maximum speed.";
            titulo6.text = "Works on the track";
            descricao6.text = "Click to deviate from the works, walk with attention!";
            titulo7.text = "Mandatory to turn";
            descricao7.text = "Click the arrow for the direction allowed by the board";
            titulo8.text = "Emergency vehicles";
            descricao8.text = "Emergency vehicles in service, always have preference";
            titulo9.text = "Roundabout";
            descricao9.text = "In the roundabout the preference is of the vehicle that is circulating through it. Wait for the vehicle to finish passage to proceed";

            // This is the first of the pedestrian pairs. Its description folds both the signal
            // meaning and the hold-to-walk control into one string.
            titulopedestre1.text = "Pedestrian traffic light";
            descricaopedestre1.text = "Stay tuned to the pedestrian traffic light, the red hand means stop and the green man means follow. Click and hold to walk and release to stop.";
            titulopedestre2.text = "Look before you cross";
            descricaopedestre2.text = "Look both ways before crossing the street. Click and hold your head looking one way and then to the other.";
            titulopedestre3.text = "Catwalk";
            descricaopedestre3.text = "Always use walkway in places with a lot of car movement. Click the arrow that indicates the direction of the catwalk.";
            titulopedestre4.text = "Crosswalk";
            descricaopedestre4.text = "To cross use always the crosswalk";

            // Codes 1, 5, 6 and 14 write their own sign word. This branch writes the Latin literal
            // "STOP" to linguagemtxt and all five sign labels.
            linguagemtxt.text = "STOP";
            placa1.text = "STOP";
            pare2.text = "STOP";
            placa2.text = "STOP";
            pare3.text = "STOP";
            placa3.text = "STOP";
            // The result messages here end with an ASCII exclamation mark and are plain literals,
            // with no formatting or placeholders.
            voceperdeu.text = "You lose!";
            voceganhou.text = "You win!";
        }
        //russo
        else if (nlingua == 3)
        {
            // Runs for code 3. titulo1 here is a multi-word phrase, much longer than the short
            // sign name used as titulo1 in most other branches, so it takes more width on its
            // card.
            titulo1.text = "Движение без остановки запрещено";
            descricao1.text = "Нажмите и удерживайте для корзину ходить, отпустите к остановке тележки, всегда соблюдать знак остановки.";
            titulo2.text = "Пешеходный";
            descricao2.text = "Уважайте пешеходный переход. Пешеход всегда имеет приоритет.";
            titulo3.text = "Светофор";
            descricao3.text = "Будьте в курсе светофора, который используется для управления транспортными средствами. -Зеленый: следуйте. -желтый: внимание. -Красный: стоп";
            // titulo4 mixes a Cyrillic word with the Latin word "Bump" inside one literal; the
            // Text shows it exactly as written.
            titulo4.text = "Скорость Bump";
            descricao4.text = "Нажмите и удерживайте, чтобы уменьшить скорость при прохождении скорости Bump, отпустите, чтобы вернуться к нормальной скорости";
            titulo5.text = "Ограничение скорости";
            descricao5.text = "Нажмите и удерживайте, чтобы уменьшить скорость, отпустите, чтобы вернуться к нормальной скорости, внимание пластин, которые указывают на максимальную скорость.";
            titulo6.text = "Работы на трассе";
            descricao6.text = "Нажмите, чтобы отклониться от работы, ходить с вниманием!";
            titulo7.text = "Знак в одну сторону";
            descricao7.text = "Щелкните стрелку для направления, разрешенного доской";
            titulo8.text = "Аварийные автомобили";
            descricao8.text = "Аварийные автомобили в эксплуатации, всегда имеют предпочтение";
            titulo9.text = "Кольцевой";
            descricao9.text = "На круговом перекрестке предпочтение отдается транспортному средству, циркулирующему через него. Подождите, пока транспортное средство завершит проход, чтобы продолжить";

            // The pedestrian texts in this branch are Cyrillic throughout. Only the sign fields
            // below switch to Latin letters.
            titulopedestre1.text = "Пешеходный светофор";
            descricaopedestre1.text = "Оставайтесь с вами, чтобы пешеходный светофор, красная рука означает остановку и зеленый человек означает следовать. Нажмите и удерживайте, чтобы ходить и отпустите, чтобы остановить.";
            titulopedestre2.text = "Посмотрите, прежде чем пересечь";
            descricaopedestre2.text = "Посмотрите в обоих направлениях, прежде чем пересечь улицу. Нажмите и удерживайте голову глядя в одну сторону, а затем к другой.";
            titulopedestre3.text = "Подиуме";
            descricaopedestre3.text = "Всегда используйте дорожку в местах с большим движением автомобиля. Щелкните стрелку, указывающую направление подиума.";
            titulopedestre4.text = "Перекрёстке";
            descricaopedestre4.text = "Пересечь ултилзе всегда пешеходный переход";

            // Although the cards above are in Cyrillic, the sign labels and linguagemtxt use the
            // Latin "STOP" literal, the same value codes 2, 4 and 7 to 13 use.
            linguagemtxt.text = "STOP";
            placa1.text = "STOP";
            pare2.text = "STOP";
            placa2.text = "STOP";
            pare3.text = "STOP";
            placa3.text = "STOP";
            // The lose message has no exclamation mark, while the win message below it has one.
            voceperdeu.text = "Вы проиграли";
            voceganhou.text = "Вы выиграли!";
        }
        //espanhol
        else if (nlingua == 4)
        {
            // Runs for code 4. The pairing of titles and descriptions matches the other branches
            // field for field.
            titulo1.text = "Señal de stop";
            descricao1.text = "Haga clic y sostenga para la caminata del carro, libere a la parada del carro, obedezca siempre lo señal de stop.";
            // titulo2 and titulopedestre4 both get the same string here, so the crossing title
            // reads the same on the driving card and the pedestrian card.
            titulo2.text = "Peatones";
            descricao2.text = "Respeten el paso peatonal. El peatón siempre tiene prioridad.";
            titulo3.text = "Semáforo";
            descricao3.text = "Tenga en cuenta el semáforo que se utiliza para controlar los vehículos. -verde: siga. -amarillo: atención. -rojo: Stop";
            titulo4.text = "Tope de velocidad";
            descricao4.text = "Haga clic y sostenga para reducir la velocidad al pasar el topetón de la velocidad, lanzamiento para volver a la velocidad normal";
            titulo5.text = "Límite de velocidad";
            descricao5.text = "Pulse y sostenga para reducir la velocidad, suelte para volver a la velocidad normal, atención las placas que indican la velocidad máxima.";
            titulo6.text = "Trabaja en la pista";
            descricao6.text = "Haga clic para desviarse de las obras, caminar con atención!";
            titulo7.text = "Señal unidireccional";
            descricao7.text = "Haga clic en la flecha para la dirección permitida por la placa";
            titulo8.text = "Vehículos de emergencia";
            descricao8.text = "Los vehículos de emergencia en servicio, siempre tienen preferencia";
            titulo9.text = "Rotonda";
            descricao9.text = "En la rotonda la preferencia es del vehículo que circula a través de él. Esperar a que el vehículo termine el paso para proceder";

            titulopedestre1.text = "Semáforo peatonal";
            descricaopedestre1.text = "Manténgase atento al semáforo peatonal, la mano roja significa STOP y el hombre verde significa seguir. Haga clic y manténgase pulsado para caminar y soltar para detener.";
            titulopedestre2.text = "Mira antes de cruzar";
            descricaopedestre2.text = "Mira a ambos lados antes de cruzar la calle. Haga clic y mantenga la cabeza mirando hacia un lado y luego hacia el otro.";
            titulopedestre3.text = "Pasarela";
            descricaopedestre3.text = "Utilice siempre pasarela en lugares con mucho movimiento del coche. Haga clic en la flecha que indica la dirección de la pasarela.";
            titulopedestre4.text = "Peatones";
            descricaopedestre4.text = "Para cruzar ultilze siempre el paso de peatones";

            // The sign literal is "STOP" here, identical to the code-2 branch, even though the
            // card text is Spanish.
            linguagemtxt.text = "STOP";
            placa1.text = "STOP";
            pare2.text = "STOP";
            placa2.text = "STOP";
            pare3.text = "STOP";
            placa3.text = "STOP";
            // The messages begin with the inverted exclamation mark "¡". It is an ordinary
            // character inside a C# string literal and needs no escaping.
            voceperdeu.text = "¡Pierdes!";
            voceganhou.text = "¡Ganas!";
        }
        //japones
        else if (nlingua == 5)
        {
            // Runs for code 5. Several descriptions here mix ASCII commas and periods with
            // Japanese sentence punctuation within one string.
            titulo1.text = "サインストップ";
            descricao1.text = "クリックして、カートの散歩のためのホールド, トロリーストップにリリース, 常にサインストップに従う.";
            titulo2.text = "横断";
            descricao2.text = "横断歩道を尊重します。歩行者は常に優先順位があります。";
            titulo3.text = "交通信号";
            descricao3.text = "車両を制御するために使用される信号に注意してください。-緑: 従ってください。-黄色: 注意。-赤: 停止";
            titulo4.text = "スピードバンプ";
            descricao4.text = "クリックして、速度のバンプを渡すときに速度を減らすために保持, 通常の速度に戻るためにリリース";
            titulo5.text = "制限速度";
            descricao5.text = "クリックして、速度を減らすために保持, 通常の速度に戻るためにリリース, 最高速度を示すプレートを注意してください.";
            titulo6.text = "トラックで動作";
            descricao6.text = "クリックして作品から逸脱し、注意して歩く!";
            titulo7.text = "片道サイン";
            // descricao7 ends with Japanese full-stop punctuation, and the Text displays it
            // unchanged.
            descricao7.text = "ボードで許可されている方向の矢印をクリックします。";
            titulo8.text = "緊急車両";
            descricao8.text = "サービスの緊急車両は、常に好みを持っている";
            titulo9.text = "ロータリー";
            descricao9.text = "回り道では好みはそれを通って循環している車である。車両が進むために通路を終了するのを待つ";

            // The pedestrian pairs in this branch are written in Japanese script throughout, with
            // no Latin-letter words mixed in.
            titulopedestre1.text = "歩行者の交通ライト";
            descricaopedestre1.text = "滞在は歩行者の交通ライトに同調し、赤い手は停止を意味し、緑の人は続くことを意味する。をクリックして、停止するには、ウォークとリリースを保持します。";
            titulopedestre2.text = "クロスする前に見て";
            descricaopedestre2.text = "通りを渡る前に両方の方法を見なさい。クリックして、1つの方法を探して、他の頭を保持します。";
            titulopedestre3.text = "キャット";
            descricaopedestre3.text = "常に車の動きの多くの場所で通路を使用してください。キャットウォークの方向を示す矢印をクリックします。";
            titulopedestre4.text = "横断";
            descricaopedestre4.text = "横断歩道を常に使用するには";

            // Like codes 1, 6 and 14, this branch writes a native sign word instead of "STOP", and
            // the same literal goes to all six sign fields.
            linguagemtxt.text = "止まれ";
            placa1.text = "止まれ";
            pare2.text = "止まれ";
            placa2.text = "止まれ";
            pare3.text = "止まれ";
            placa3.text = "止まれ";
            // Both messages end with the full-width exclamation mark "！", not the ASCII "!" used
            // in most other branches.
            voceperdeu.text = "敗北！";
            voceganhou.text = "勝利！";
        }
        //chines
        else if (nlingua == 6)
        {
            // Runs for code 6. titulo2 and titulopedestre4 again share one string, as in the
            // code-2, code-4 and code-5 branches.
            titulo1.text = "标志停止";
            descricao1.text = "点击并按住为购物车走, 释放到手推车停止, 始终遵守标志停止。";
            titulo2.text = "人行横道";
            descricao2.text = "尊重人行横道。行人总是有优先权。";
            titulo3.text = "交通灯";
            // descricao3 keeps the same three-state layout as other branches, with "-" before each
            // colour, in one line.
            descricao3.text = "注意用来控制车辆的交通信号灯。-绿色: 跟随。-黄色: 注意。-红色: 停止";
            titulo4.text = "减速带";
            descricao4.text = "点击并按住, 以降低速度时, 通过减速带, 释放返回到正常速度";
            titulo5.text = "限速";
            descricao5.text = "单击并按住以降低速度, 松开以恢复正常速度, 注意指示最大速度的板。";
            titulo6.text = "在赛道上工作";
            descricao6.text = "点击偏离作品, 走路注意!";
            titulo7.text = "单程标志";
            descricao7.text = "单击用于主板所允许方向的箭头";
            titulo8.text = "紧急车辆";
            descricao8.text = "服务中的紧急车辆, 总是有优先权";
            titulo9.text = "迂回";
            descricao9.text = "在回旋处, 首选是通过它流通的车辆。等待车辆完成通行";

            // The pedestrian descriptions use ASCII commas between clauses and full-width stops at
            // sentence ends.
            titulopedestre1.text = "行人交通灯";
            descricaopedestre1.text = "保持对行人红绿灯的关注, 红色的手意味着停止, 绿色的人意味着跟随。点击并按住以步行和释放停止。";
            titulopedestre2.text = "在你越过之前看";
            descricaopedestre2.text = "过马路前要看两边的路。点击并按住你的头看一个方式, 然后到另一个。";
            titulopedestre3.text = "天桥";
            descricaopedestre3.text = "经常在有很多汽车运动的地方使用人行道。单击指示 t 台方向的箭头。";
            titulopedestre4.text = "人行横道";
            descricaopedestre4.text = "交叉使用总是人行横道";

            // The sign word is a single character, written to linguagemtxt and all five sign
            // labels.
            linguagemtxt.text = "停";
            placa1.text = "停";
            pare2.text = "停";
            placa2.text = "停";
            pare3.text = "停";
            placa3.text = "停";
            // These messages end with the full-width "！", matching the code-5 branch.
            voceperdeu.text = "你输了！";
            voceganhou.text = "你赢了！";
        }
        //malaio
        else if (nlingua == 7)
        {
            // Runs for code 7. titulo4 in this branch is the English phrase "Speed Bump", the same
            // literal the code-12 branch uses.
            titulo1.text = "Tanda berhenti";
            descricao1.text = "Klik dan tahan untuk keranjang berjalan, rilis untuk menghentikan troli, selalu mematuhi tanda berhenti.";
            titulo2.text = "penyeberangan";
            descricao2.text = "Menghormati penyeberangan. Pejalan kaki selalu memiliki prioritas.";
            titulo3.text = "Lampu lalu lintas";
            descricao3.text = "Menyadari lampu lalu lintas yang digunakan untuk mengontrol kendaraan. -Hijau: Ikuti. -Kuning: perhatian. -Merah: berhenti";
            titulo4.text = "Speed Bump";
            descricao4.text = "Klik dan tahan untuk mengurangi kecepatan ketika melewati benjolan kecepatan, rilis untuk kembali ke kecepatan normal";
            titulo5.text = "Batas kecepatan";
            descricao5.text = "Klik dan tahan untuk mengurangi kecepatan, rilis untuk kembali ke kecepatan normal, perhatian piring yang menunjukkan kecepatan maksimum.";
            titulo6.text = "Bekerja pada trek";
            descricao6.text = "Klik untuk menyimpang dari karya-karya, berjalan dengan perhatian!";
            titulo7.text = "Satu arah";
            descricao7.text = "Klik tanda panah untuk arah diperbolehkan oleh Dewan";
            titulo8.text = "Kendaraan darurat";
            descricao8.text = "Kendaraan darurat dalam layanan, selalu memiliki preferensi";
            titulo9.text = "Bundaran";
            descricao9.text = "Di bundaran preferensi adalah kendaraan yang beredar melalui itu. Menunggu kendaraan untuk menyelesaikan bagian untuk melanjutkan";

            // The pedestrian titles here are plain Latin-script strings. titulopedestre3 reuses
            // the English word "Catwalk", also used as the code-2 title.
            titulopedestre1.text = "Pejalan kaki lampu lalu lintas";
            descricaopedestre1.text = "Menantikan untuk lampu lalu lintas pejalan kaki, tangan merah berarti berhenti dan pria hijau yang berarti mengikuti. Klik dan tahan untuk berjalan dan melepaskan untuk berhenti.";
            titulopedestre2.text = "Lihat sebelum Anda menyeberang";
            descricaopedestre2.text = "Melihat kedua cara sebelum menyeberang jalan. Klik dan tahan kepala Anda mencari salah satu cara dan kemudian ke yang lain.";
            titulopedestre3.text = "Catwalk";
            descricaopedestre3.text = "Selalu gunakan jalan di tempat dengan banyak mobil gerakan. Klik panah yang menunjukkan arah catwalk.";
            titulopedestre4.text = "Penyeberangan";
            descricaopedestre4.text = "Salib menggunakan selalu penyeberangan";

            // Uses the Latin "STOP" literal for all six sign fields.
            linguagemtxt.text = "STOP";
            placa1.text = "STOP";
            pare2.text = "STOP";
            placa2.text = "STOP";
            pare3.text = "STOP";
            placa3.text = "STOP";
            // The lose and win strings here are lowercase with no closing punctuation, and they
            // are written as-is.
            voceperdeu.text = "kamu kalah";
            voceganhou.text = "kamu menang";
        }
        //frances
        else if (nlingua == 8)
        {
            // Runs for code 8. French apostrophes such as "l'arrêt" sit inside double-quoted C#
            // literals without escaping; only double quotes and backslashes would need it.
            titulo1.text = "Arrêt de signe";
            descricao1.text = "Cliquez et maintenez pour la promenade de chariot, relâchez à l'arrêt de chariot, obéissez toujours à l'arrêt de signe.";
            titulo2.text = "Passage";
            descricao2.text = "Respecter le passage clouté. Les piétons ont toujours la priorité.";
            titulo3.text = "Feu de signalisation";
            descricao3.text = "Soyez conscient du feu de circulation qui est utilisé pour contrôler les véhicules. -vert: suivre. -jaune: attention. -rouge: Stop";
            titulo4.text = "Ralentisseur";
            descricao4.text = "Cliquez et maintenez enfoncé pour réduire la vitesse en passant le ralentisseur, relâchez pour revenir à la vitesse normale";
            titulo5.text = "Limite de vitesse";
            descricao5.text = "Cliquez et maintenez enfoncé pour réduire la vitesse, relâchez pour revenir à la vitesse normale, attention les plaques qui indiquent la vitesse maximale.";
            titulo6.text = "Travaux sur la piste";
            descricao6.text = "Cliquez pour dévier des travaux, marchez avec attention!";
            titulo7.text = "Signe à sens unique";
            descricao7.text = "Cliquez sur la flèche pour la direction autorisée par la carte";
            // titulo8 contains an apostrophe as well and is written to the Text exactly as typed.
            titulo8.text = "Véhicules d'urgence";
            descricao8.text = "Les véhicules d'urgence en service, ont toujours la préférence";
            titulo9.text = "Détournée";
            descricao9.text = "Dans le rond-point, la préférence est du véhicule qui circule à travers elle. Attendez que le véhicule finisse le passage pour procéder";

            titulopedestre1.text = "Feu de signalisation piéton";
            descricaopedestre1.text = "Restez à l'écoute du feu de circulation piétons, la main rouge signifie stop et l'homme vert signifie suivre. Cliquez et maintenez enfoncé pour marcher et relâcher pour arrêter.";
            titulopedestre2.text = "Regardez avant de traverser";
            descricaopedestre2.text = "Regardez les deux côtés avant de traverser la rue. Cliquez et maintenez votre tête à la recherche d'une façon et puis à l'autre.";
            titulopedestre3.text = "Passerelle";
            descricaopedestre3.text = "Toujours utiliser un passage couvert dans des endroits avec beaucoup de mouvement de voiture. Cliquez sur la flèche qui indique la direction de la passerelle.";
            titulopedestre4.text = "Concordance";
            descricaopedestre4.text = "Pour traverser utiliser toujours le passage clouté";

            // Uses the Latin "STOP" literal for all six sign fields.
            linguagemtxt.text = "STOP";
            placa1.text = "STOP";
            pare2.text = "STOP";
            placa2.text = "STOP";
            pare3.text = "STOP";
            placa3.text = "STOP";
            // Both messages keep a space before the "!", unlike the other branches.
            voceperdeu.text = "Perdu !";
            voceganhou.text = "Gagné !";
        }
        //indiano
        else if (nlingua == 9)
        {
            // Runs for code 9. Some strings keep English words in Latin script inside Devanagari
            // text. titulo2, titulopedestre3 and titulopedestre4 are those English words alone.
            titulo1.text = "साइन स्टॉप";
            descricao1.text = "क्लिक करें और गाड़ी चलने के लिए पकड़, ट्राली रोकने के लिए जारी, हमेशा हस्ताक्षर बंद का पालन करें ।";
            titulo2.text = "crosswalk";
            // descricao2 begins with the Latin word "crosswalk" followed by Devanagari, all in one
            // literal.
            descricao2.text = "crosswalk का सम्मान करें । पदयात्री हमेशा प्राथमिकता है ।";
            titulo3.text = "ट्रैफिक लाइट";
            descricao3.text = "वाहनों को नियंत्रित करने के लिए उपयोग की जाने वाली ट्रैफिक लाइट की जानकारी हो । -ग्रीन: का पालन करें । -पीला: ध्यान । -लाल: स्टॉप";
            titulo4.text = "स्पीड टक्कर";
            descricao4.text = "पर क्लिक करें और गति को कम करने के लिए पकड़ जब गति टक्कर गुजर, सामांय गति से लौटने के लिए जारी";
            titulo5.text = "गति सीमा";
            descricao5.text = "क्लिक करें और गति को कम करने के लिए पकड़, सामान्य गति से लौटने के लिए रिलीज, अधिकतम गति का संकेत प्लेटों कि ध्यान.";
            titulo6.text = "ट्रैक पर काम करता है";
            descricao6.text = "क्लिक करें काम से विचलित करने के लिए, ध्यान के साथ चलना!";
            titulo7.text = "एक ही रास्ता हस्ताक्षर";
            descricao7.text = "बोर्ड द्वारा अनुमत दिशा के लिए तीर क्लिक करें";
            titulo8.text = "आपातकालीन वाहन";
            descricao8.text = "सेवा में आपातकालीन वाहन, हमेशा वरीयता है";
            titulo9.text = "गोलचक्कर";
            descricao9.text = "गोलचक्कर में वरीयता उस वाहन की है जो इसके माध्यम से घूम रहा है । वाहन के लिए इंतजार खत्म करने के लिए आगे बढ़ना";

            titulopedestre1.text = "पैदल यातायात प्रकाश";
            descricaopedestre1.text = "पैदल यातायात प्रकाश को देखते रहो, लाल हाथ बंद का मतलब है और हरे आदमी का मतलब है का पालन करें । क्लिक करें और चलने के लिए और रोकने के लिए जारी रखें ।";
            titulopedestre2.text = "आप पार करने से पहले देखो";
            descricaopedestre2.text = "सड़क पार करने से पहले दोनों तरीकों से देखो । क्लिक करें और अपने सिर पकड़ एक ही रास्ता तलाश और फिर दूसरे के लिए ।";
            titulopedestre3.text = "catwalk";
            descricaopedestre3.text = "हमेशा कार आंदोलन का एक बहुत कुछ के साथ स्थानों में रास्ता का उपयोग करें । उस तीर को क्लिक करें जो कैटवॉक की दिशा को इंगित करता है ।";
            titulopedestre4.text = "crosswalk";
            descricaopedestre4.text = "उपयोग पार करने के लिए हमेशा crosswalk";

            // Uses the Latin "STOP" literal for all six sign fields.
            linguagemtxt.text = "STOP";
            placa1.text = "STOP";
            pare2.text = "STOP";
            placa2.text = "STOP";
            pare3.text = "STOP";
            placa3.text = "STOP";
            voceperdeu.text = "तुम हारे";
            voceganhou.text = "तुम जीते";
        }
        //italiano
        else if (nlingua == 10)
        {
            // Runs for code 10. Like the other branches, it overwrites all nine driving pairs, all
            // four pedestrian pairs, the six sign fields and both messages.
            titulo1.text = "Segnale di stop";
            descricao1.text = "Fare clic e tenere premuto per la passeggiata carrello, rilasciare per la fermata del carrello, sempre obbedire alla segnale di stop.";
            titulo2.text = "Pedonale";
            descricao2.text = "Rispettare le strisce pedonali. Il pedone ha sempre la priorità.";
            titulo3.text = "Semaforo";
            descricao3.text = "Essere consapevoli del semaforo che viene utilizzato per controllare i veicoli. -verde: seguire. -giallo: attenzione. -rosso: Stop";
            titulo4.text = "Urto di velocità";
            descricao4.text = "Fare clic e tenere premuto per ridurre la velocità quando si passa il bump velocità, rilasciare per tornare alla velocità normale";
            titulo5.text = "Limite di velocità";
            descricao5.text = "Fare clic e tenere premuto per ridurre la velocità, rilasciare per tornare alla velocità normale, attenzione le piastre che indicano la velocità massima.";
            titulo6.text = "Opere in pista";
            descricao6.text = "Clicca per deviare dalle opere, camminare con attenzione!";
            titulo7.text = "Segno di un modo";
            descricao7.text = "Fare clic sulla freccia per la direzione consentita dalla scheda";
            titulo8.text = "Veicoli di emergenza";
            descricao8.text = "Veicoli di emergenza in servizio, hanno sempre preferenza";
            titulo9.text = "Rotatoria";
            descricao9.text = "Nella rotatoria la preferenza è del veicolo che circola attraverso di esso. Aspetta che il veicolo finisca il passaggio per procedere";

            // Some pedestrian descriptions in this branch end without a final period; the strings
            // are shown exactly as written.
            titulopedestre1.text = "Semaforo pedonale";
            descricaopedestre1.text = "Resta sintonizzato con il semaforo pedonale, la mano rossa significa fermarsi e l'uomo verde significa seguire. Fare clic e tenere premuto per camminare e rilasciare per fermarsi";
            titulopedestre2.text = "Guarda prima di attraversare";
            descricaopedestre2.text = "Guarda entrambi i lati prima di attraversare la strada. Fai clic e tieni la testa in una direzione e poi nell'altra";
            titulopedestre3.text = "Passerella";
            descricaopedestre3.text = "Usa sempre la passerella in luoghi con molto movimento della tua auto. Fare clic sulla freccia che indica la direzione della passerella";
            titulopedestre4.text = "attraversamento pedonale";
            descricaopedestre4.text = "Per attraversare usa sempre il passaggio pedonale";

            // Uses the Latin "STOP" literal for all six sign fields.
            linguagemtxt.text = "STOP";
            placa1.text = "STOP";
            pare2.text = "STOP";
            placa2.text = "STOP";
            pare3.text = "STOP";
            placa3.text = "STOP";
            voceperdeu.text = "Hai Perso!";
            voceganhou.text = "Vittoria!";
        }
        //arabe
        else if (nlingua == 11)
        {
            // Runs for code 11. The strings are assigned as-is; this class does nothing about text
            // direction or letter joining, so how they look depends on the Text component and its
            // font.
            titulo1.text = "علامة التوقف";
            descricao1.text = "انقر وعقد للمشي العربة ، والإفراج عن وقف العربة ، وطاعة دائما علامة التوقف.";
            titulo2.text = "تقاطع المشاة";
            descricao2.text = "احترم التقاطع المشاة دائما الاولويه.";
            titulo3.text = "المرور الخفيفة";
            // Here descricao3 marks each light state with "--" instead of the single "-" used
            // elsewhere.
            descricao3.text = "كن علي علم بالضوء المروري الذي يستخدم للتحكم في المركبات. --الأخضر: اتبع. --الأصفر: الاهتمام. --الأحمر: وقف";
            titulo4.text = "سرعه عثرة";
            descricao4.text = "انقر وعقد للحد من السرعة عند تمرير عثرة السرعة ، والإفراج عن العودة إلى السرعة العادية";
            titulo5.text = "سرعه الحد";
            descricao5.text = "انقر وعقد للحد من السرعة ، والإفراج عن العودة إلى السرعة العادية ، والانتباه إلى لوحات التي تشير إلى اقصي سرعه.";
            titulo6.text = "يعمل علي المسار";
            descricao6.text = "انقر للانحراف عن الاعمال ، والمشي مع الاهتمام!";
            titulo7.text = "علامة طريقه واحده";
            descricao7.text = "انقر فوق السهم الخاص بالاتجاه المسموح به من قبل اللوحة";
            titulo8.text = "مركبات الطوارئ";
            descricao8.text = "سيارات الطوارئ في الخدمة ، ودائما تفضيل";
            titulo9.text = "دوار";
            descricao9.text = "في الدوار المفضل هو من السيارة التي يتم تداولها من خلال ذلك. انتظر السيارة لإنهاء المرور للمتابعة";

            // The pedestrian pairs follow the same field mapping; titulopedestre4 repeats
            // titulo2's string.
            titulopedestre1.text = "حركه مرور المشاة الخفيفة";
            descricaopedestre1.text = "البقاء ضبطها علي ضوء المرور المشاة ، واليد الحمراء يعني وقف والرجل الأخضر يعني اتباع. انقر وعقد للمشي والإفراج لوقف.";
            titulopedestre2.text = "انظر قبل ان تعبر";
            descricaopedestre2.text = "انظروا إلى الطريقين قبل عبور الشارع انقر فوق وعقد راسك يبحث بطريقه واحده ثم إلى أخرى.";
            titulopedestre3.text = "منصة";
            descricaopedestre3.text = "دائما استخدام الممشى في أماكن مع الكثير من حركه السيارات. انقر فوق السهم الذي يشير إلى اتجاه المنصة.";
            titulopedestre4.text = "تقاطع المشاة";
            descricaopedestre4.text = "لعبور الاستخدام دائما التقاطع";

            // The cards here are in Arabic script, but the sign fields get the Latin "STOP"
            // literal.
            linguagemtxt.text = "STOP";
            placa1.text = "STOP";
            pare2.text = "STOP";
            placa2.text = "STOP";
            pare3.text = "STOP";
            placa3.text = "STOP";
            voceperdeu.text = "أنت الخاسر";
            voceganhou.text = "أنت الفائز";
        }
        //alemao
        else if (nlingua == 12)
        {
            // Runs for code 12. titulo4 reuses the English phrase "Speed Bump", the same as the
            // code-7 branch.
            titulo1.text = "Sign Stop";
            descricao1.text = "Klicken und halten Sie für den Warenkorb zu Fuß, loslassen, um den Wagen zu stoppen, immer gehorchen dem Schild zu stoppen.";
            titulo2.text = "Zebra";
            descricao2.text = "Respektieren Sie den Zebrastreifen. Fußgänger hat immer Vorrang.";
            titulo3.text = "Ampel";
            descricao3.text = "Beachten Sie die Ampel, die zur Steuerung der Fahrzeuge verwendet wird. -Grün: folgen. -Gelb: Achtung. -Rot: Stop";
            titulo4.text = "Speed Bump";
            descricao4.text = "Klicken und halten, um die Geschwindigkeit beim passieren der Geschwindigkeit bump, loslassen, um die normale Geschwindigkeit zurück zu reduzieren";
            // titulo5 is a single long compound word with no spaces, so a narrow Text box cannot
            // break it at a space.
            titulo5.text = "Geschwindigkeitsbegrenzung";
            descricao5.text = "Klicken und halten, um die Geschwindigkeit zu reduzieren, loslassen, um zur normalen Geschwindigkeit zurückzukehren, beachten Sie die Platten, die die maximale Geschwindigkeit anzuzeigen.";
            titulo6.text = "Arbeiten auf der Strecke";
            descricao6.text = "Klicken Sie, um von den Werken abweichen, gehen mit Aufmerksamkeit!";
            titulo7.text = "Vorgeschriebene Fahrtrichtung";
            descricao7.text = "Klicken Sie auf den Pfeil in die Richtung, die das Schild erlaubt";
            titulo8.text = "Rettungsfahrzeuge";
            descricao8.text = "Rettungsfahrzeuge in Betrieb, haben immer Präferenz";
            titulo9.text = "Kreis";
            descricao9.text = "Im Kreisverkehr ist die Präferenz des Fahrzeugs, das durch Sie zirkuliert. Warten Sie, bis das Fahrzeug den Durchgang beendet hat.";

            // titulopedestre4 below repeats titulo2's string, like several other branches.
            titulopedestre1.text = "Fußgängerampel";
            descricaopedestre1.text = "Bleiben Sie dran, die Fußgängerampel, die Rote Hand bedeutet Stop und der grüne Mann bedeutet folgen. Klicken und halten, um zu gehen und loslassen, um zu stoppen.";
            titulopedestre2.text = "Schauen Sie, bevor Sie überqueren";
            descricaopedestre2.text = "Schauen Sie in beide Richtungen, bevor Sie die Straße überqueren. Klicken Sie und halten Sie den Kopf suchen einen Weg und dann auf die andere.";
            titulopedestre3.text = "Laufsteg";
            descricaopedestre3.text = "Verwenden Sie immer Gehweg in Orten mit viel Auto Bewegung. Klicken Sie auf den Pfeil, der die Richtung des Laufsteg angibt.";
            titulopedestre4.text = "Zebra";
            descricaopedestre4.text = "Zu überqueren verwenden immer die Zebrastreifen";

            // Uses the Latin "STOP" literal for all six sign fields.
            linguagemtxt.text = "STOP";
            placa1.text = "STOP";
            pare2.text = "STOP";
            placa2.text = "STOP";
            pare3.text = "STOP";
            placa3.text = "STOP";
            voceperdeu.text = "Verloren!";
            voceganhou.text = "Gewonnen!";
        }
        //grego
        else if (nlingua == 13)
        {
            // Runs for code 13. titulo1 mixes Greek letters with the Latin word "Stop" in one
            // literal.
            titulo1.text = "Πινακίδα Stop";
            descricao1.text = "Κάντε κλικ και κρατήστε για το καλάθι με τα πόδια, αφήστε τη στάση τρόλεϊ, υπακούω πάντα το σημάδι stop.";
            titulo2.text = "διάβαση πεζών";
            descricao2.text = "Σεβαστείτε μια διάβαση πεζών. Πεζός έχει πάντα προτεραιότητα.";
            titulo3.text = "Φανάρι";
            descricao3.text = "Γνωρίζτε το φανάρι που χρησιμοποιείται για τον έλεγχο των οχημάτων. -Πράσινο: ακολουθήστε. -Κίτρινο: προσοχή. -Κόκκινο: διακοπή";
            titulo4.text = "Σαμαράκι";
            descricao4.text = "Κάντε κλικ και κρατήστε πατημένο για να μειώσει την ταχύτητα κατά τη διέλευση του ταχύτητα χτύπημα, απελευθέρωση για να επιστρέψετε στην κανονική ταχύτητα";
            titulo5.text = "Όριο ταχύτητας";
            descricao5.text = "Κάντε κλικ και κρατήστε για τη μείωση της ταχύτητας, απελευθέρωση για να επιστρέψετε στην κανονική ταχύτητα, προσοχή τις πινακίδες που υποδεικνύουν τη μέγιστη ταχύτητα.";
            titulo6.text = "Έργα στην πίστα";
            descricao6.text = "Κάντε κλικ για να αποκλίνουν από τα έργα, με τα πόδια με προσοχή!";
            titulo7.text = "Ένας τρόπος εισόδου";
            descricao7.text = "Κάντε κλικ στο βέλος για την κατεύθυνση που επιτρέπεται από το Διοικητικό Συμβούλιο";
            titulo8.text = "Οχήματα έκτακτης ανάγκης";
            descricao8.text = "Οχήματα έκτακτης ανάγκης στην υπηρεσία, έχουν πάντα προτεραιότητα";
            titulo9.text = "Κόμβο";
            descricao9.text = "Στον κυκλικό κόμβο η προτίμηση είναι του οχήματος που κυκλοφορεί μέσα από αυτό. Περιμένετε μέχρι το όχημα να τελειώσει το πέρασμα για να προχωρήσει";

            // The pedestrian strings here are entirely in Greek script.
            titulopedestre1.text = "Πεζό φανάρι";
            descricaopedestre1.text = "Μείνετε συντονισμένοι με το φανάρι των πεζών, το κόκκινο χέρι σημαίνει σταματήσει και το πράσινο άνθρωπος μέσα ακολουθούν. Κάντε κλικ και κρατήστε πατημένο για να περπατήσει και αφήστε να σταματήσει.";
            titulopedestre2.text = "Κοίτα πριν διασχίσεις";
            descricaopedestre2.text = "Κοίτα και τους δύο τρόπους πριν διασχίσεις το δρόμο. Κάντε κλικ και κρατήστε το κεφάλι σας αναζητούν ένα τρόπο και στη συνέχεια στην άλλη.";
            titulopedestre3.text = "Πασαρέλα";
            descricaopedestre3.text = "Πάντα Χρησιμοποιήστε τη διάβαση πεζών σε ισχύ με πολλή κίνηση αυτοκινήτων. Κάντε κλικ στο βέλος που υποδεικνύει την κατεύθυνση της πασαρέλας.";
            titulopedestre4.text = "Διάβαση";
            descricaopedestre4.text = "Για να διασχίσει τη χρήση πάντα η διάβαση";

            // Uses the Latin "STOP" literal for all six sign fields, even though the cards above
            // are in Greek.
            linguagemtxt.text = "STOP";
            placa1.text = "STOP";
            pare2.text = "STOP";
            placa2.text = "STOP";
            pare3.text = "STOP";
            placa3.text = "STOP";
            voceperdeu.text = "Έχασες!";
            voceganhou.text = "Κέρδισες!";
        }
        //coreano
        else if (nlingua == 14)
        {
            // Runs for code 14, the last branch; any larger code reaches no branch and leaves the
            // scene text unchanged.
            titulo1.text = "로그인 중지";
            descricao1.text = "클릭 하 고 장바구니에 걸어, 트롤리 정류장에 출시, 항상 표지판을 중지 순종.";
            titulo2.text = "횡단";
            descricao2.text = "횡단 보도를 존중 하십시오. 보행자는 항상 우선권 있다.";
            titulo3.text = "신호등";
            descricao3.text = "차량 제어에 사용 되는 신호등을 인식 합니다. -녹색: 따릅니다. -노란색: 주의. -적색: 정지";
            titulo4.text = "스피드 범프";
            descricao4.text = "클릭 하 고 속도 범프, 정상 속도로 돌아가려면 릴리스 통과 속도를 줄이기 위해 개최";
            // titulo5 here ends with a Latin "s" after the Hangul text, exactly as written in the
            // literal.
            titulo5.text = "제한 속도s";
            descricao5.text = "클릭 하 고 속도를 줄이기 위해 개최, 정상적인 속도로 돌아가려면, 최대 속도를 나타내는 번호판을 주의.";
            titulo6.text = "트랙에서 작동";
            descricao6.text = "작품에서 이탈을 클릭, 주의와 함께 산책!";
            titulo7.text = "편도 기호";
            descricao7.text = "보드에서 허용 하는 방향의 화살표를 클릭 합니다.";
            titulo8.text = "긴급 차량";
            descricao8.text = "서비스에 있는 비상사태 차량은, 항상 특혜가 있다";
            titulo9.text = "로터리";
            descricao9.text = "원형 교차로에서 환경 설정은 그것을 통해 순환 하는 차량의입니다. 진행 하기 위하여 통행을 완료 하는 차량을 위한 기대";

            // The pedestrian pairs are in Hangul, apart from the Latin word "catwalk" in
            // descricaopedestre3.
            titulopedestre1.text = "보행자 교통 신호등";
            descricaopedestre1.text = "숙박 보행자 신호등에 맞춰져, 빨간 손이 중지 하 고 녹색 남자가 의미에 따라 의미 합니다. 클릭 하 고 도보로 중지 하 고 릴리스 만요.";
            titulopedestre2.text = "당신이 교차 하기 전에 보세요";
            descricaopedestre2.text = "길 건너 전에 두 가지를 보세요. 클릭 하 고 머리를 누른 다음 다른 한 가지 방법을 찾고 만요.";
            titulopedestre3.text = "패션쇼";
            descricaopedestre3.text = "항상 많은 차 운동을 가진 장소에 있는 보도를 이용 하십시오. catwalk의 방향을 나타내는 화살표를 클릭 합니다.";
            titulopedestre4.text = "건널목";
            descricaopedestre4.text = "항상 횡단 보도를 사용 하 여 크로스 하려면";

            // Like codes 1, 5 and 6, this branch writes a native sign word instead of "STOP", the
            // same literal on all six sign fields.
            linguagemtxt.text = "정지";
            placa1.text = "정지";
            pare2.text = "정지";
            placa2.text = "정지";
            pare3.text = "정지";
            placa3.text = "정지";
            // This is the last assignment of the last branch. After it Start returns, and nothing
            // in this class updates the text again for this instance.
            voceperdeu.text = "패배하였습니다!";
            voceganhou.text = "승리하였습니다!";
        }
    }
}
